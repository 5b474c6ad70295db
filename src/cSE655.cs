namespace CALVETOR {
    /// <summary>
    /// SSI frames for the SE655 barcode engine: length (without checksum), opcode, source 04
    /// (host), status 00, data, then the two's complement of the byte sum, high byte first.
    /// </summary>
    public static class cSE655 {
        public static byte[] WAKEUP = new byte[] { 0x00 };
        // PARAM_SEND: beep none (FF), trigger mode (8A) = continuous (04).
        public static byte[] CONTINUOUS_TRIGGER = new byte[] { 0x07, 0xC6, 0x04, 0x00, 0xFF, 0x8A, 0x04, 0xFD, 0xA2 };
        // START_DECODE
        public static byte[] START_SESSION = new byte[] { 0x04, 0xE4, 0x04, 0x00, 0xFF, 0x14 };
        // STOP_DECODE
        public static byte[] STOP_SESSION = new byte[] { 0x04, 0xE5, 0x04, 0x00, 0xFF, 0x13 };
        // CMD_ACK
        public static byte[] ACK = new byte[] { 0x04, 0xD0, 0x04, 0x00, 0xFF, 0x28 };
    }
}

#!/usr/bin/env python3
# Stand-in for the SE655 barcode engine, for runs and tests here: a raw pty linked as /dev/ttyO2 (or the path
# given); each typed line is sent as a scanned barcode (raw ASCII), each SSI command frame gets an ACK frame.
import os, select, signal, sys, tty

link = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyO2'
ACK = bytes([0x04, 0xD0, 0x00, 0x00, 0xFF, 0x2C])   # length, CMD_ACK, source decoder, status, checksum

m, s = os.openpty()
tty.setraw(s)
if os.path.lexists(link): os.remove(link)
os.symlink(os.ttyname(s), link)
print(f'SE655 stand-in on {os.ttyname(s)} linked as {link}. Type a barcode and Enter to scan it; Ctrl-C quits.', flush=True)
signal.signal(signal.SIGTERM, lambda *a: sys.exit())
buf, ins = b'', [m, 0]
try:
    while True:
        ready = select.select(ins, [], [], 0.5)[0]
        if not ready: buf = b''         # drop a partial frame after a pause
        for fd in ready:
            if fd == m:
                buf += os.read(m, 256)
                while buf and (buf[0] == 0 or len(buf) >= buf[0] + 2):
                    n = 1 if buf[0] == 0 else buf[0] + 2     # a lone 0x00 is the wake-up
                    frame, buf = buf[:n], buf[n:]
                    ack = n > 1 and frame[1] != 0xD0
                    print('<- ' + frame.hex('-') + ('   -> ACK' if ack else ''), flush=True)
                    if ack: os.write(m, ACK)
            else:
                data = os.read(0, 1024)
                if not data: ins = [m]
                for line in data.decode().splitlines():
                    if line.strip(): os.write(m, line.strip().encode('ascii')); print('-> ' + line.strip(), flush=True)
except KeyboardInterrupt:
    pass
finally:
    os.remove(link)

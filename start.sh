#!/bin/bash
# Starts CALVETOR here with its stand-ins (see README): the device's system commands from stubs/bin
# first on PATH, the Xi tester and the SE655 barcode engine on ptys linked as /dev/ttyO0 and
# /dev/ttyO2 (fed through the FIFOs /tmp/calvetor-xi and /tmp/calvetor-scan), Mono's pty fix, and
# the TCP listeners bound to 127.0.0.1. Run as root: the links live in /dev.
cd "$(dirname "$0")"
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
dotnet build src/CALVETOR.csproj -nologo -v q || exit 1
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl || exit 1
app=src/bin/Debug/net48
for k in netIPAddress=127.0.0.1 netMac=000000000000; do
  sed -i "/^${k%%=*}=/d" $app/SLPXI.pref 2>/dev/null; echo "$k" >> $app/SLPXI.pref
done
rm -f /tmp/calvetor-xi /tmp/calvetor-scan && mkfifo /tmp/calvetor-xi /tmp/calvetor-scan
python3 stubs/xi.py /dev/ttyO0 <> /tmp/calvetor-xi > /tmp/calvetor-xi.log 2>&1 & xi=$!
python3 stubs/se655.py /dev/ttyO2 <> /tmp/calvetor-scan > /tmp/calvetor-scan.log 2>&1 & bc=$!
trap 'kill $xi $bc' EXIT
sleep 1
# With a file named dev in the app folder the debug toolbar and the Xi comm log sit below the kiosk screen.
h=480; [ -e $app/dev ] && h=800
x=(); [ -n "$DISPLAY" ] || x=(xvfb-run -a -s "-screen 0 800x${h}x24")
LD_PRELOAD="$PWD/stubs/ptyserial.so" "${x[@]}" mono $app/CALVETOR.exe

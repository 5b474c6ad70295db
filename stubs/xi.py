#!/usr/bin/env python3
# Stand-in for the Xi tester board, for runs and tests here: a raw pty linked as /dev/ttyO0 (or the path
# given) that answers the kiosk's ESC+command+CR frames; a typed line such as "p p n n" sends a test result.
import os, select, signal, sys, tty

ESC, CR = '\x1b', '\r'
link = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyO0'
ver, fpver = '110', '100'
state = '0111301110501'             # S chars 3-15: levWH levWL levFH levFL timerLed timerRelay(2) volBuz timerTest(2) noLoginTest altTestMode footPlate
temp_rh = bytes([0x18, 0x42, 0x04, 0xBA])  # SHT1x-style raw: 6210 -> ~22 C, 1210 -> ~40 %RH
FLAG = {'n': '0', 'l': '1', 'p': '2', 'h': '3'}
WRIST = {'n': '0000', 'l': '0232', 'p': '2221', 'h': '2493'}   # analog codes as dlgDemoESD.getDigits
FOOT = {'n': '0000', 'l': '0231', 'p': '1231', 'h': '2033'}

def reply(cmd):
    global state
    c = cmd[:1]
    if c in 'KA': return None       # the reply to A is the result typed for it
    if c == 'S': return ver + state + fpver
    if c == 'E': return 'E0' if state[-1] == '1' else 'E1'
    if c == 'T': return temp_rh.decode('latin-1')
    if c == 'U' and len(cmd) == 14: state = cmd[1:13] + ('1' if cmd[13] == '0' else '0')
    return cmd                      # U, R (reset), anything else: echoed

m, s = os.openpty()
tty.setraw(s)
if os.path.lexists(link): os.remove(link)
os.symlink(os.ttyname(s), link)
print(f'Xi stand-in on {os.ttyname(s)} linked as {link}. Type a result: wrist1 wrist2 left right,\n'
      'each p=pass l=low h=high n=none (e.g. "p p n n"); Ctrl-C quits.', flush=True)
signal.signal(signal.SIGTERM, lambda *a: sys.exit())
buf, ins = '', [m, 0]
try:
    while True:
        for fd in select.select(ins, [], [])[0]:
            if fd == m:
                buf += os.read(m, 256).decode('latin-1')
                while CR in buf:
                    cmd, buf = buf.split(CR, 1)
                    cmd = cmd.lstrip(ESC)
                    r = reply(cmd)
                    print(f'<- {cmd!r}' + ('' if r is None else f'   -> {r!r}'), flush=True)
                    if r is not None: os.write(m, (ESC + r + CR).encode('latin-1'))
            else:
                data = os.read(0, 1024).decode()
                if not data: ins = [m]
                for line in data.splitlines():
                    f = line.replace(' ', '').lower()
                    if len(f) != 4 or any(x not in FLAG for x in f):
                        print('? four of p l h n, e.g. "p p n n"', flush=True); continue
                    r = 'R' + ''.join(FLAG[x] for x in f) + WRIST[f[0]] + WRIST[f[1]] + FOOT[f[2]] + FOOT[f[3]]
                    os.write(m, (ESC + r + CR).encode('latin-1'))
                    print(f'-> {r!r}', flush=True)
except KeyboardInterrupt:
    pass
finally:
    os.remove(link)

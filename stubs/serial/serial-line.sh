#!/usr/bin/env bash
# Stand-in for the serial cable: makes COM<N> in the current directory (where Mono's SerialPort
# opens it) a pty whose other end is the stand-in transmitter's serial-line port on this machine.
# Also builds ioctl_pty.so, which the program needs in LD_PRELOAD to open the pty.
# usage, in the program's working directory: serial-line.sh COM_NUMBER TRANSMITTER_SERIAL_PORT
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/ioctl_pty.so" ] || gcc -shared -fPIC -o "$here/ioctl_pty.so" "$here/ioctl_pty.c" -ldl
exec socat "pty,raw,echo=0,link=COM$1" "tcp:127.0.0.1:$2"

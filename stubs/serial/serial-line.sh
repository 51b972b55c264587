#!/usr/bin/env bash
# Stand-in for a serial printer: builds modemlines.so and links the pty /dev/ttyUSB9 (or the
# device given as $2) to the stand-in printer's TCP port (9100, or $1) with socat. Start the
# program with LD_PRELOAD naming the library, so that Mono's SerialPort can open the pty.
set -e
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl
echo "Serial line ${2:-/dev/ttyUSB9} -> 127.0.0.1:${1:-9100}; start the program with LD_PRELOAD=$here/modemlines.so"
exec socat "pty,link=${2:-/dev/ttyUSB9},raw,echo=0" "tcp:127.0.0.1:${1:-9100}"

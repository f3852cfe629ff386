#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and the shim that lets Mono open a pseudo-terminal.
#   ./run.sh [touched channel ...]   starts the jig stand-in on /tmp/tq12/ttyJIG and the program
#   ./run.sh test                    runs all the tests
set -e
cd "$(dirname "$0")"
dotnet build TQ12Jig.slnx -nologo -v q
gcc -shared -fPIC -o stubs/libptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD=$PWD/stubs/libptyshim.so
if [ "$1" = test ]; then
    exec xvfb-run -a dotnet test TQ12Jig.slnx --no-build
fi

port=/tmp/tq12/ttyJIG
rm -f "$port"
bash stubs/jigline.sh "$port" "$@" &
line=$!
trap 'kill $line' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done
echo "Jig stand-in on port $port: type it in File > Connect."
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/UI_TQ12_V1_06.exe
else
    xvfb-run -a mono src/bin/Debug/net48/UI_TQ12_V1_06.exe
fi

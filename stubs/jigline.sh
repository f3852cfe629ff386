#!/usr/bin/env bash
# Stand-in for the serial cable to the jig: socat makes a pseudo-terminal at PORT and joins it to the
# jig stand-in's standard input and output. Runs until it is killed.
# Usage: jigline.sh PORT [touched channel 1-12 ...]
port=$1
shift
dir=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$(dirname "$port")"
socat pty,raw,echo=0,link="$port" EXEC:"mono $dir/JigStandIn/bin/Debug/net48/JigStandIn.exe $*" &
line=$!
while [ ! -e "$port" ]; do sleep 0.1; done
# keep the line open while the program disconnects, or socat would end
sleep infinity < "$port" &
hold=$!
trap 'kill $line $hold 2>/dev/null; exit' INT TERM EXIT
wait $line

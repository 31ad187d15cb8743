#!/bin/bash
# Starts the editor with the meter stand-in on COM3, which keeps its memory in meter.smd
# (a copy of stubs/meter/example.smd the first time). Needs a display.
cd "$(dirname "$0")" || exit 1
gcc -shared -fPIC -o stubs/meter/modemlines.so stubs/meter/modemlines.c -ldl || exit 1
dotnet build src || exit 1
[ -e meter.smd ] || cp stubs/meter/example.smd meter.smd
python3 stubs/meter/meter.py COM3 meter.smd &
meter=$!
sleep 1
LD_PRELOAD=$PWD/stubs/meter/modemlines.so mono src/bin/Debug/net48/BrideNor.exe
kill $meter

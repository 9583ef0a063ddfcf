#!/usr/bin/env bash
# Builds and starts the program with the cutter board stand-in on COM1 (under Xvfb without a desktop).
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
dotnet build src -nologo -v q
python3 stubs/cutter_device.py COM1 &
trap 'kill $!' EXIT
sleep 1
run=""
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a"
LD_PRELOAD="$PWD/stubs/ptyserial.so" $run mono src/bin/Debug/net48/CutterControlXDATA.exe

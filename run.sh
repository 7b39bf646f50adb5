#!/usr/bin/env bash
# bash run.sh start: builds the program and the pty shim, starts the device stand-in on a
#                    pseudo-terminal and the program under mono; type the printed path into the port box.
# bash run.sh test:  builds the program, the shim and the tests, and runs the tests under mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
shim=$PWD/stubs/ptyshim.so
gcc -shared -fPIC -o "$shim" stubs/ptyshim.c -ldl
case "${1:-start}" in
start)
    dotnet build src/ConfigTool.csproj -nologo -v q
    port=$(mktemp -d)/ttyDEVICE
    python3 stubs/device.py "$port" &
    device=$!
    trap 'kill $device' EXIT
    sleep 1
    echo "Device stand-in on $port: type it into the port box (串口)."
    xvfb=()
    [ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a)
    "${xvfb[@]}" env LD_PRELOAD="$shim" mono src/bin/Debug/net48/ConfigTool.exe
    ;;
test)
    dotnet build tests/Tests.csproj -nologo -v q
    runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
    xvfb-run -a env LD_PRELOAD="$shim" mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow
    ;;
*)
    echo "usage: bash run.sh start|test" >&2
    exit 2
    ;;
esac

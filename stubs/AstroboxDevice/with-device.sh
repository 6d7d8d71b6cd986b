#!/usr/bin/env bash
# Runs a command beside the controller stand-in: builds the stand-in and its pty shim, serves the
# stand-in on a pseudo-terminal linked as /dev/ttyUSB0 (which Mono's SerialPort.GetPortNames lists),
# runs the command with the shim preloaded and MONO_IOMAP=all, then stops the stand-in.
# Usage: stubs/AstroboxDevice/with-device.sh COMMAND [ARGS...]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=/dev/ttyUSB0
dotnet build "$here/AstroboxDevice.csproj" -nologo -v quiet -o "$here/bin/device" >/dev/null
gcc -shared -fPIC -o "$here/bin/ptyioctl.so" "$here/ptyioctl.c" -ldl
socat pty,raw,echo=0,link="$port" EXEC:"mono $here/bin/device/AstroboxDevice.exe" &
device=$!
trap 'kill $device 2>/dev/null; wait $device 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done
LD_PRELOAD="$here/bin/ptyioctl.so" MONO_IOMAP=all "$@"

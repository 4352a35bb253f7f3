#!/bin/bash
# Stands in for a device on a serial line: socat makes ./PORT (the program's side, in the current folder)
# and PORT.dev, and DeviceStandIn serves Modbus RTU on PORT.dev until it exits; socat is then stopped.
# Usage: serial-device.sh [PORT [SLAVE_ID [REGISTER_FILE [more DeviceStandIn options]]]]
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
port="${1:-COM1}"
slave="${2:-1}"
registers="${3:-$here/DeviceStandIn/registers-rs485.txt}"
shift $(($# < 3 ? $# : 3))
exe="${DEVICE_STANDIN_EXE:-$here/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe}"
so="${PTYIOCTL_SO:-$here/ptyioctl/libptyioctl.so}"
for file in "$exe" "$so"; do
    [ -f "$file" ] || { echo "missing $file (build: dotnet build $here/DeviceStandIn; make -C $here/ptyioctl)" >&2; exit 2; }
done

socat PTY,link="$port",raw,echo=0 PTY,link="$port.dev",raw,echo=0 &
socat_pid=$!
trap 'kill $standin_pid $socat_pid 2>/dev/null; wait 2>/dev/null' EXIT
trap 'exit 130' INT TERM
for i in $(seq 50); do [ -e "$port" ] && [ -e "$port.dev" ] && break; sleep 0.1; done

echo "Serial device on $(pwd)/$port; start the program in $(pwd) with:"
echo "LD_PRELOAD=$so FONTCONFIG_FILE=$here/fonts.conf MONO_IOMAP=all mono Peltevel.exe"
mono "$exe" --serial "$port.dev" --slave "$slave" --registers "$registers" "$@" &
standin_pid=$!
wait $standin_pid

#!/usr/bin/env bash
# Builds everything and runs every test (xunit under Mono and Xvfb, with the device stand-in).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Peltevel.slnx -v q -nologo
packages="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')"
cd tests/Peltevel.Tests/bin/Debug/net48
LD_PRELOAD="$PWD/../../../../../stubs/ptyioctl/libptyioctl.so" FONTCONFIG_FILE="$PWD/../../../../../stubs/fonts.conf" MONO_IOMAP=all \
    xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Peltevel.Tests.dll -noshadow

#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono on a private X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Lordador.csproj -v q -nologo
dotnet build tests/Lordador.Tests/Lordador.Tests.csproj -v q -nologo
# The program's user settings go to a folder of this run.
export XDG_DATA_HOME=$(mktemp -d) XDG_CONFIG_HOME=$(mktemp -d)
export DISPLAY=:97
Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb' EXIT
sleep 1
cd tests/Lordador.Tests/bin/Debug/net48
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe Lordador.Tests.dll -parallel none -noshadow

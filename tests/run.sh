#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono on a private X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Lordador.csproj -v q -nologo
dotnet build tests/Lordador.Tests/Lordador.Tests.csproj -v q -nologo
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
# The tests run in a network namespace whose one interface is loopback, so this computer's name
# resolves to 127.0.0.1 and the network tests stay on this machine. The program's user settings
# go to folders of this run; its sounds go to the null sound device of stubs/alsa.
export ALSA_CONFIG_PATH=$PWD/stubs/alsa/asound.conf
cd tests/Lordador.Tests/bin/Debug/net48
unshare -rn bash -c '
set -e
ip link set lo up
export XDG_DATA_HOME=$(mktemp -d) XDG_CONFIG_HOME=$(mktemp -d) DISPLAY=:97
Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
trap "kill $!" EXIT
sleep 1
mono "$0" Lordador.Tests.dll -parallel none -noshadow' "$runner"

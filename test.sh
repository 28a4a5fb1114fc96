#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under mono with a virtual display.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build tests/SinavDagitimProgrami.Tests -nologo -v q
export PATH="$PWD/stubs:$PATH" LANG=tr_TR.UTF-8 MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/SinavDagitimProgrami.Tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" SinavDagitimProgrami.Tests.dll -noshadow "$@"

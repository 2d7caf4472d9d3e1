#!/bin/sh
# Builds every part and runs all tests under Mono (forms under Xvfb).
set -e
cd "$(dirname "$0")"
dotnet build Raltalin.slnx -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/Raltalin.Tests/bin/Raltalin.Tests.dll -parallel none "$@"

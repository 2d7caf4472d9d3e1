#!/bin/sh
# Builds every part and runs all tests under Mono (forms under Xvfb).
set -e
cd "$(dirname "$0")"
dotnet build Raltalin.slnx -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The tests keep their registry values (under $HOME/.mono) and user folders apart from the user's own.
TESTHOME="$(mktemp -d)"
HOME="$TESTHOME" XDG_CONFIG_HOME="$TESTHOME/.config" MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/Raltalin.Tests/bin/Raltalin.Tests.dll -parallel none "$@"

#!/usr/bin/env bash
# Builds every program, stand-in and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build GarteTo.slnx -v q -nologo
out=tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono $out/xunit.console.exe $out/GarteTo.Tests.dll -noshadow

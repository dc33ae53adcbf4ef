#!/usr/bin/env bash
# Builds every part of the project, the stand-ins included, then runs all tests; the WinForms
# samples' tests run under Mono, in Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o stubs/kernel32/kernel32.dll.so stubs/kernel32/kernel32.c -ldl
dotnet publish stubs/PDFlibDLL -c Release
dotnet build Backend.sln
dotnet test tests/Backend.Tests --no-build
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all dotnet test tests/Forms.Tests --no-build
else
  MONO_IOMAP=all xvfb-run -a dotnet test tests/Forms.Tests --no-build
fi

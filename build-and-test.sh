#!/usr/bin/env bash
# Builds every part of the project, the stand-ins included, then runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Backend.sln
dotnet test tests/Backend.Tests --no-build

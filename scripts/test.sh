#!/bin/bash
# Builds everything, starts the program on a fresh database and runs the tests against it.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
"$ROOT/scripts/build.sh"
RESET_DB=1 "$ROOT/scripts/start.sh"
dotnet test "$ROOT/tests/LoraSite.Tests/LoraSite.Tests.csproj" -nologo

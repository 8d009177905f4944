#!/usr/bin/env bash
# Builds the program and its tests, loads the stand-in database afresh and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/db/setup.sh
dotnet build tests -nologo -v quiet
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/BulkCallHandlerDelete.Tests.dll

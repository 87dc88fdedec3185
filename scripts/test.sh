#!/usr/bin/env bash
# Installs what the machine lacks, builds the library and its tests, and runs the tests 32-bit.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install-runtime.sh
dotnet build tests/RalraLor.Tests.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
bash scripts/mono32 "$runner" tests/bin/Release/net48/RalraLor.Tests.dll -noshadow "$@"

#!/usr/bin/env bash
# Builds every project, then runs all tests under Mono with the xunit console runner.
# Needs an X display (DISPLAY) for the launcher's controls; .ci/run starts Xvfb for it.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Launcher.sln -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll "$@"

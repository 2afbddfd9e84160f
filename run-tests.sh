#!/usr/bin/env bash
# Builds every part and runs all tests with xunit's console runner under Mono (Xvfb for the clipboard tests).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build all.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    extMSAGLExt/tests/bin/Debug/net48/VcgParserTests.dll \
    antlr/tests/bin/Debug/net48/ExecParseTests.dll \
    GGrShell/tests/bin/Debug/net48/GGrShellTests.dll

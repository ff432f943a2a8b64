#!/usr/bin/env bash
# Builds eMark and starts it under Mono (through xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build eMark.sln -c Release -nologo -v q
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Release/net48/eMarkBasic.exe
else
    xvfb-run -a mono src/bin/Release/net48/eMarkBasic.exe
fi

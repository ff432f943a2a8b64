#!/usr/bin/env bash
# Builds eMark and starts it under Mono (through xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build eMark.sln -c Release -nologo -v q

# The stand-in servers (stubs/StandInServer) run while the program runs; their log: stand-in.log
mono stubs/StandInServer/bin/Release/net48/StandInServer.exe 8750 >stand-in.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT

# The licence service's requests go through the stand-in, which refuses them.
export MONO_IOMAP=all http_proxy=http://127.0.0.1:8750
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Release/net48/eMarkBasic.exe
else
    xvfb-run -a mono src/bin/Release/net48/eMarkBasic.exe
fi

#!/usr/bin/env bash
# Builds eMark and runs all its tests under Mono and Xvfb. The certificate store and the settings
# folder are a fresh temporary home, holding the test certificate with its private key.
set -euo pipefail
cd "$(dirname "$0")/.."
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
export XDG_CONFIG_HOME="$home/config" XDG_DATA_HOME="$home/data" MONO_IOMAP=all
certmgr -add -c My tests/data/imzaci.cer >/dev/null
certmgr -importKey -c -p deneme My tests/data/imzaci.pfx >/dev/null
xvfb-run -a dotnet test tests/eMarkBasic.Tests/eMarkBasic.Tests.csproj -c Release "$@"

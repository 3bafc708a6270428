#!/usr/bin/env bash
# Builds and starts the program under Mono (under Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src -c Release -nologo -v q -clp:ErrorsOnly
exe=src/bin/Release/net48/Advanced_JALDELIX.exe
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a -s "-screen 0 1280x800x24" mono "$exe"; fi

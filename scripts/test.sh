#!/usr/bin/env bash
# Builds the program and its tests, and runs the tests under Mono and Xvfb against a new database.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export PGPASSWORD=postgres
psql -q -h 127.0.0.1 -U postgres -c 'DROP DATABASE IF EXISTS "AdvancedJALDELIX_WinForms" WITH (FORCE)'
dotnet build tests/Advanced_JALDELIX.Tests -c Release -nologo -v q -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
out=tests/Advanced_JALDELIX.Tests/bin/Release/net48
status=0
xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" "$out/Advanced_JALDELIX.Tests.dll" -noshadow -xml "$out/results.xml" || status=$?
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status

#!/usr/bin/env bash
# Builds the solution and runs every test under Mono in a virtual X display; ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build AgencyFinance.slnx -c Release -nologo -v q || exit 1
out=tests/AgencyFinance.Tests/bin/Release/net48
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" "$out/AgencyFinance.Tests.dll" -noshadow -xml "$out/results.xml"
status=$?
python3 - "$out/results.xml" <<'PY' || exit 1
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors'))} failed")
PY
exit $status

#!/usr/bin/env bash
# Installs what is missing (Debian's mono packages, Xvfb, gcc), builds the program and its tests,
# and runs the tests under Mono and Xvfb. Ends with the line "N passed, N failed".
set -eu
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null && [ -d /usr/lib/mono/4.5/Facades ] || missing="$missing mono-complete"
command -v xvfb-run >/dev/null || missing="$missing xvfb xauth"
command -v gcc >/dev/null || missing="$missing gcc"
if [ -n "$missing" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q $missing
fi
dotnet build tests/adcalc3d.Tests -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
status=0
rm -f tests/adcalc3d.Tests/bin/results.xml
# A new empty per-user settings folder for each run, as on a machine where the program never ran.
config=$(mktemp -d)
XDG_CONFIG_HOME=$config xvfb-run -a mono "$runner" tests/adcalc3d.Tests/bin/Debug/net48/adcalc3d.Tests.dll \
    -noshadow -parallel none -xml tests/adcalc3d.Tests/bin/results.xml || status=$?
rm -rf "$config"
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/adcalc3d.Tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status

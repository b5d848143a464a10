#!/usr/bin/env bash
# Builds everything into bin/ and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build raltelin.slnx -nologo -v q
export MONO_IOMAP=all
xvfb-run -a mono bin/xunit.console.exe bin/raltelin.tests.dll -noappdomain -xml bin/tests.xml.out || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("bin/tests.xml.out").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
PY
exit ${status:-0}

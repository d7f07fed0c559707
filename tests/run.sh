#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono inside a virtual display.
# The last line it prints is "N passed, N failed"; it exits non-zero when a test fails.
cd "$(dirname "$0")/.."
dotnet build tests/JKLauncher.Tests.csproj || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
results=$(mktemp)
# HKEY_LOCAL_MACHINE (Mono keeps it in /etc/mono/registry) goes to a folder of the run's own.
# The tests run one after another: the program keeps its settings and windows in static fields.
export MONO_REGISTRY_PATH=$(mktemp -d)
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/JKLauncher.Tests.dll -noshadow -parallel none -xml "$results"
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
total = failed = 0
for assembly in ET.parse(sys.argv[1]).getroot().iter("assembly"):
    total += int(assembly.get("total", 0)) - int(assembly.get("skipped", 0))
    failed += int(assembly.get("failed", 0)) + int(assembly.get("errors", 0))
print("%d passed, %d failed" % (total - failed, failed))
sys.exit(1 if failed or total == 0 else 0)
PY

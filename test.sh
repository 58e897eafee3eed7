#!/usr/bin/env bash
# Builds everything, then runs the tests under Mono on a 1024x768 virtual screen. It ends with the
# line "N passed, N failed" and fails when a test fails or none ran.
set -o pipefail
cd "$(dirname "$0")"
dotnet build Torrimex.Obdatra.UI.slnx -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
log=$(mktemp)
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1024x768x24" \
	mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/bin/Debug/net48/Torrimex.Obdatra.UI.Tests.dll -parallel none 2>&1 | tee "$log"
status=$?
# The summary reads "Total: N, Errors: N, Failed: N, Skipped: N".
set -- $(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1 | grep -o '[0-9]\+')
rm -f "$log"
passed=$(( ${1:-0} - ${2:-0} - ${3:-0} - ${4:-0} ))
failed=$(( ${2:-0} + ${3:-0} ))
echo "$passed passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]

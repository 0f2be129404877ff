#!/bin/bash
# Builds everything and runs the tests under Mono, with the platform server stand-in behind
# http_proxy and Xvfb when there is no display. Ends on the line "N passed, N failed".
# Arguments go to the xunit console runner (for instance -class ZalneRia.Tests.StartTests).
set -e
cd "$(dirname "$0")/.."
dotnet build ZalneRia.sln -nologo -v q
source stubs/env.sh
out=tests/ZalneRia.Tests/bin/Debug/net48
export XDG_CONFIG_HOME=$(mktemp -d)
log=$XDG_CONFIG_HOME/tests.log
set +e
(cd $out && mono xunit.console.exe ZalneRia.Tests.dll -noshadow -noappdomain "$@") 2>&1 | tee $log
code=${PIPESTATUS[0]}
set -e
summary=$(grep -E "Total: [0-9]+" $log | tail -1)
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$code" = 0 ]

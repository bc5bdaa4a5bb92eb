#!/bin/bash
# Builds everything, starts the services (services.sh), runs the xunit tests under mono, stops what it started.
# Last line: "N passed, N failed"; exit code: the test runner's.
cd "$(dirname "$(readlink -f "$0")")"
if ! dotnet build Sto_Move_Zarlaga.sln -c Release -nologo -v q; then echo "0 passed, 1 failed"; exit 1; fi
. ./services.sh
trap services_stop EXIT
services_start || { echo "0 passed, 1 failed"; exit 1; }
LOG=$(mktemp)
timeout 1500 dotnet test tests/Sto_Move_Zarlaga.Tests/Sto_Move_Zarlaga.Tests.csproj -c Release --no-build \
  --logger "console;verbosity=normal" 2>&1 | tee "$LOG"
RC=${PIPESTATUS[0]}
P=$(grep -oE 'Passed: +[0-9]+' "$LOG" | awk '{s+=$2} END{print s+0}')
F=$(grep -oE 'Failed: +[0-9]+' "$LOG" | awk '{s+=$2} END{print s+0}')
[ "$RC" != 0 ] && [ "$F" = 0 ] && F=1
rm -f "$LOG"
echo "$P passed, $F failed"
exit $RC

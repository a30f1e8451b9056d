#!/bin/bash
# Builds every project and, with "test", runs all the tests under Xvfb with the NUnit console.
# Usage: ./build.sh [test]
set -e
cd "$(dirname "$0")"

PROGETTI=(
  002_ValidazioneDichiarazioneResponsa/ValidazioneDichiarazioneResponsabilita.csproj
  tests/ValidazioneDichiarazioneResponsabilita.Tests/ValidazioneDichiarazioneResponsabilita.Tests.csproj
  001_Dichiarazioni2014/Dichiarazioni2014.csproj
  tests/Dichiarazioni2014.Tests/Dichiarazioni2014.Tests.csproj
)
TEST_DLL=(
  tests/ValidazioneDichiarazioneResponsabilita.Tests/bin/Release/net48/ValidazioneDichiarazioneResponsabilita.Tests.dll
  tests/Dichiarazioni2014.Tests/bin/Release/net48/Dichiarazioni2014.Tests.dll
)

for p in "${PROGETTI[@]}"; do
  [ -f "$p" ] || continue
  dotnet build "$p" -c Release -nologo -v q -clp:ErrorsOnly
done

[ "$1" = "test" ] || exit 0

PACCHETTI="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
CONSOLE="$PACCHETTI/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
DLL=()
for d in "${TEST_DLL[@]}"; do [ -f "$d" ] && DLL+=("$d"); done

set +e
xvfb-run -a mono "$CONSOLE" "${DLL[@]}" --noresult --labels=Off 2>&1 | tee /tmp/nunit-output.$$
ESITO=${PIPESTATUS[0]}
set -e
RIGA=$(grep -E "^\s*Test Count:" /tmp/nunit-output.$$ | tail -1)
rm -f /tmp/nunit-output.$$
PASSATI=$(echo "$RIGA" | sed -E 's/.*Passed: ([0-9]+).*/\1/')
FALLITI=$(echo "$RIGA" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
echo "${PASSATI:-0} passed, ${FALLITI:-0} failed"
[ "$ESITO" -eq 0 ] && [ -n "$RIGA" ] && [ "${FALLITI:-1}" -eq 0 ]

#!/usr/bin/env bash
# Installs what is missing, builds, creates a fresh test database and runs the tests.
set -e
cd "$(dirname "$0")"
./install.sh
dotnet build tests/Tests.csproj -nologo -v q
rm -f tests/bin/test.db
sqlite3 tests/bin/test.db < db/schema.sql
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
set +e
MONO_IOMAP=all mono "$runner/xunit.console.exe" tests/bin/GeneXusPrograms.Tests.dll -noshadow -parallel none | tee tests/bin/result.txt
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E '^=== TEST EXECUTION SUMMARY ===' -A 3 tests/bin/result.txt | grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' | tail -1)
total=$(echo "$line" | sed -E 's/Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $failed failed"
exit $rc

#!/usr/bin/env bash
# Builds the whole solution and runs every test assembly under Mono with the xunit console runner.
# Prints the plain closing line "N passed, N failed"; exits non-zero on a failed build or test.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# the servers' settings (scripts/servers.env), for the tests that use the database and the mail servers
set -a; . scripts/servers.env; set +a
dotnet build Ulysses5.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb_pid=$!
  export DISPLAY=:99
  trap 'kill $xvfb_pid 2>/dev/null' EXIT
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
# one runner process per test assembly: Mono's loader mixes up assemblies of the same name loaded from several
# test folders into the app domains of one process (TypeLoadException, or a crash, seen here)
rc=0
for tests in tests/bin/*/*.Tests.dll; do
  mono "$runner" "$tests" -nologo -noshadow 2>&1 | tee -a "$out"
  [ "${PIPESTATUS[0]}" -ne 0 ] && rc=1
done
read -r passed failed < <(awk '/^ +[^ ].*Total: +[0-9]+, Errors: +[0-9]+, Failed: +[0-9]+, Skipped: +[0-9]+/ && !/GRAND TOTAL/ {
    gsub(/,/, ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Errors:") e = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Skipped:") s = $(i+1) }
    P += t - f - s; F += f + e } END { print P + 0, F + 0 }' "$out")
rm -f "$out"
[ "$rc" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]

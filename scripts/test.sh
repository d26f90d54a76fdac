#!/usr/bin/env bash
# Sets up the 32-bit Mono, builds the library and its tests, and runs every test under it.
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$root"
bash scripts/setup-mono32.sh
dotnet build tests/AccountingNative.Tests -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
out=$(mktemp)
set +e
scripts/mono32 --debug "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/AccountingNative.Tests/bin/Release/net48/AccountingNative.Tests.dll -noshadow "$@" | tee "$out"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$out" | tail -1 |
  while read -r total errors failed skipped; do echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"; done
rm -f "$out"
exit "$rc"

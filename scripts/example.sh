#!/usr/bin/env bash
# Builds the example and runs it under the 32-bit Mono on the JSON file named (example/sample.json by default).
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
file="$(realpath "${1:-$root/example/sample.json}")"
cd "$root"
bash scripts/setup-mono32.sh
dotnet build example/JsonExample -c Release -nologo -v q -clp:ErrorsOnly
scripts/mono32 example/JsonExample/bin/Release/net48/JsonExample.exe "$file"

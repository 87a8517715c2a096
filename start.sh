#!/usr/bin/env bash
# Builds netAPRS if needed and starts it under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build netAPRS/netAPRS.csproj -nologo -v quiet >/dev/null
export MONO_IOMAP=all
exec mono netAPRS/bin/Debug/net48/netAPRS.exe "$@"

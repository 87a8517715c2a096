#!/usr/bin/env bash
# Builds every part and runs the tests under Mono, in a virtual X display, with a
# temporary HOME so that no test shares settings with a running program.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build netAPRS.slnx -nologo -v quiet
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export HOME="$(mktemp -d)" MONO_IOMAP=all
trap 'rm -rf "$HOME"' EXIT
xvfb-run -a mono --debug "$runner" tests/bin/Debug/net48/netAPRS.Tests.dll -noshadow -parallel none "$@"

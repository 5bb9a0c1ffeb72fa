#!/usr/bin/env bash
# Builds the solution and runs all the tests under Mono. HOME points at a fresh temporary folder
# during the run, so the tests' registry writes (Mono keeps them under $HOME/.mono/registry)
# never touch the user's own settings.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Galvito.sln -nologo -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
# The window tests need a display: without one they run under Xvfb.
xvfb=""; [ -n "${DISPLAY:-}" ] || xvfb="xvfb-run -a"
HOME="$home" $xvfb mono "$runner" tests/Galvito.Tests/bin/Debug/net48/Galvito.Tests.dll -noshadow -xml "${TEST_RESULTS:-$home/results.xml}" "$@"

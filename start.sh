#!/usr/bin/env bash
# Starts the WorkingHours program against the stand-in backend: builds if needed, starts
# stubs/GalvitoApi on a loopback port (PORT, default 5080), points the client's Host setting at it
# through the registry API and creates the start-at-login Run key that Windows always has, runs the
# program (under xvfb-run when there is no DISPLAY) with fonts.conf, and stops the stand-in when the
# program exits.
set -euo pipefail
cd "$(dirname "$0")"
port="${PORT:-5080}"
app=002_WorkingHours/bin/Debug/net48/WorkingHours.exe
stub=stubs/GalvitoApi/bin/Debug/net48/GalvitoApi.exe
[ -f "$app" ] && [ -f "$stub" ] || dotnet build Galvito.sln -nologo -clp:ErrorsOnly
mono "$stub" "http://127.0.0.1:$port/" &
stub_pid=$!
trap 'kill $stub_pid 2>/dev/null' EXIT
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\Galvetra\\WorkingHoursClient\", \"Host\", \"http://127.0.0.1:$port\"); Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\").Close();"
export FONTCONFIG_FILE="$PWD/fonts.conf"
if [ -n "${DISPLAY:-}" ]; then
    mono "$app" "$@"
else
    xvfb-run -a mono "$app" "$@"
fi

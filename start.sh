#!/usr/bin/env bash
# Start: builds if needed, then runs the program under Mono (inside xvfb-run when no DISPLAY is set).
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
exe=src/bin/Debug/net48/TALVIZO.exe

[ -f "$exe" ] || dotnet build TALVIZO.sln -nologo -clp:ErrorsOnly

mkdir -p run
cd run
if [ -n "${DISPLAY:-}" ]; then
    mono "$root/$exe"
else
    xvfb-run -a -s "-screen 0 1920x1080x24" mono "$root/$exe"
fi

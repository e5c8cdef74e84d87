#!/usr/bin/env bash
# Build and test: installs what is missing, builds the solution (and once with -p:WPF=true as a compile
# check of the WPF control), runs the xunit tests under Mono inside xvfb-run with HOME in a fresh folder.
set -euo pipefail
cd "$(dirname "$0")"

need=()
for p in mono-devel libgdiplus xvfb xauth socat; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

# WPF compile check first: the plain build after it rebuilds src without WPF (same obj folder).
dotnet build src/TALVIZO.csproj -nologo -clp:ErrorsOnly -p:WPF=true
dotnet build TALVIZO.sln -nologo -clp:ErrorsOnly

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
HOME="$home" xvfb-run -a mono "$runner" tests/bin/Debug/net48/TALVIZO.Tests.dll -noshadow -parallel none

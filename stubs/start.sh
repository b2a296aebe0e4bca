#!/usr/bin/env bash
# Builds, starts the platform stand-in (stubs/Server) with stubs/server-data.json in the background,
# then runs the program under Mono from its output folder; the stand-in stops when the program ends.
# On a headless machine: xvfb-run -a stubs/start.sh
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/SignIn.sln" -v q -nologo
out="$root/src/bin/Debug/net48"
port=$(sed -n 's/.*key="httpBasePathIp" value="http:\/\/[^:]*:\([0-9]*\).*/\1/p' "$root/src/App.config")
export MONO_IOMAP=all
export SIGNIN_CAMERAS="$root/stubs/cameras" SIGNIN_IDREADER="$root/stubs/idreader"
capName=$(sed -n 's/.*key="capName" value="\([^"]*\)".*/\1/p' "$out/SignIn.exe.config")
mkdir -p "$SIGNIN_CAMERAS/$capName"
mono "$root/stubs/Server/bin/Debug/net48/Server.exe" "$root/stubs/server-data.json" "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
cd "$out"
mono SignIn.exe

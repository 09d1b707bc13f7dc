#!/usr/bin/env bash
# Builds everything, starts the web API stand-in on 127.0.0.1 and the launcher pointed at it.
# Usage: ./start.sh [launcher version the stand-in offers as the newest]
# With no X display it runs the launcher under Xvfb (xvfb-run).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Launcher.sln -c Release -nologo -v q
port=${PORT:-5080}
bin="$PWD/AppForms/bin/Release/net48"
cat > "$bin/Launcher.local.config" <<CONFIG
<appSettings>
  <add key="ApiBaseUrl" value="http://127.0.0.1:$port/" />
</appSettings>
CONFIG
mono stubs/Server/bin/Release/net48/Server.exe "$port" "${1:-}" "$bin/Launcher.exe" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
export PATH="$PWD/stubs/Host:$PATH"
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1600x1000x24")
"${run[@]}" mono "$bin/Launcher.exe"

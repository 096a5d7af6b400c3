#!/usr/bin/env bash
# Starts the server: builds it, makes and starts its databases (db.sh) and serves the web application
# 009_NORTATROPELDEZAServerResponderPE/web with the IIS stand-in stubs/WebHost at http://localhost:8019/Services/.
#   bash server.sh          in the foreground (Ctrl-C stops it)
#   bash server.sh start    in the background (log: 009_NORTATROPELDEZAServerResponderPE/web/server.log), returns once it answers
#   bash server.sh stop
# PORT (default 8019) picks another port.
set -euo pipefail
cd "$(dirname "$0")"
web=009_NORTATROPELDEZAServerResponderPE/web
pidfile=$web/server.pid
if [ "${1:-}" = stop ]; then
  if [ -f $pidfile ]; then kill "$(cat $pidfile)" 2>/dev/null || true; rm -f $pidfile; fi
  exit 0
fi
command -v mono >/dev/null || bash build.sh
dotnet build 009_NORTATROPELDEZAServerResponderPE -nologo -v q >/dev/null
dotnet build stubs/WebHost -nologo -v q >/dev/null
if [ -f db.sh ]; then bash db.sh; fi
export MONO_IOMAP=all
host=stubs/WebHost/bin/Debug/net48/WebHost.exe
url=http://127.0.0.1:${PORT:-8019}/
if [ "${1:-}" != start ]; then exec mono $host $web /Services $url; fi
nohup mono $host $web /Services $url >$web/server.log 2>&1 &
echo $! >$pidfile
for i in $(seq 60); do
  if curl -sf -o /dev/null ${url}Services/PELDEZAService.asmx; then exit 0; fi
  sleep 1
done
echo "the server did not answer; see $web/server.log" >&2
exit 1

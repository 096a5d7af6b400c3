#!/usr/bin/env bash
# Installs what a fresh Debian machine lacks, builds the solution and runs the tests under Mono.
#   bash build.sh         install + build
#   bash build.sh test    install + build + tests
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
export MONO_IOMAP=all
dotnet build PELDEZA.slnx -nologo -v q
if [ "${1:-}" = test ]; then
  bash db.sh
  xvfb-run -a dotnet test PELDEZA.slnx --no-build -nologo
fi

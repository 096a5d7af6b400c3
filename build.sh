#!/usr/bin/env bash
# Installs what a fresh Debian machine lacks, builds the solution and runs the tests under Mono.
#   bash build.sh         install + build
#   bash build.sh test    install + build + tests
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
export MONO_IOMAP=all
# the card-reader stand-ins (C shared libraries), copied beside the outputs by 003's project
mkdir -p stubs/CardReaders/bin
for c in stubs/CardReaders/*.c; do gcc -shared -fPIC -O2 -o "stubs/CardReaders/bin/lib$(basename "$c" .c).so" "$c"; done
dotnet build PELDEZA.slnx -nologo -v q
if [ "${1:-}" = test ]; then
  bash db.sh
  xvfb-run -a dotnet test PELDEZA.slnx --no-build -nologo
fi

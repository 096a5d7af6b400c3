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
# the windows' Chinese text; its line fits the grids' rows (微软雅黑 12pt in 23-pixel rows), where a taller one is left out
dpkg -s fonts-wqy-microhei >/dev/null 2>&1 || need+=(fonts-wqy-microhei)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
# the designers' font 微软雅黑 is WenQuanYi Micro Hei here, whatever other CJK fonts the machine has
cat > /etc/fonts/conf.d/35-weiruanyahei.conf <<'XML'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <alias binding="same">
    <family>微软雅黑</family>
    <prefer><family>WenQuanYi Micro Hei</family></prefer>
  </alias>
</fontconfig>
XML
export MONO_IOMAP=all
# the card-reader stand-ins (C shared libraries), copied beside the outputs by 003's project
mkdir -p stubs/CardReaders/bin
for c in stubs/CardReaders/*.c; do gcc -shared -fPIC -O2 -o "stubs/CardReaders/bin/lib$(basename "$c" .c).so" "$c"; done
dotnet build PELDEZA.slnx -nologo -v q
if [ "${1:-}" = test ]; then
  bash db.sh
  xvfb-run -a dotnet test PELDEZA.slnx --no-build -nologo -m:1
fi

#!/usr/bin/env bash
# Installs what the program needs, starts Xvfb and the CUPS-PDF printer where they are not running,
# then "./chay.sh test" builds and runs the tests, "./chay.sh start" builds and starts the program.
set -euo pipefail
cd "$(dirname "$0")"
goi="mono-complete xvfb sqlite3 cups printer-driver-cups-pdf"
if ! dpkg -s $goi >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $goi >/dev/null
fi
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  # a socket left by an Xvfb that has ended does not answer: start a new one and wait for its socket
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    rm -f /tmp/.X11-unix/X99 /tmp/.X99-lock
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
    for _ in $(seq 30); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 1; done
  fi
fi
pgrep -x cupsd >/dev/null || { cupsd; sleep 2; }
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
  lpadmin -d PDF
fi
case "${1:-}" in
  test) dotnet test tests ;;
  start) dotnet build src -v q -nologo && exec mono src/bin/Debug/net48/CTDT_CN_ThoiGianPhong.exe ;;
  *) echo "usage: ./chay.sh test|start" >&2; exit 2 ;;
esac

#!/usr/bin/env bash
# Installs what the program, its stand-ins and tests need, from Debian's packages. Idempotent.
# The printer stand-in: CUPS with its PDF printer "PDF" as the default printer.
set -e
pkgs="mono-devel xvfb xauth libgdiplus fonts-wqy-microhei cups printer-driver-cups-pdf"
missing=""
for p in $pkgs; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
if ! pgrep -x cupsd >/dev/null; then
  cupsd
  for i in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null \
    || lpadmin -p PDF -E -v cups-pdf:/ -m everywhere 2>/dev/null \
    || lpadmin -p PDF -E -v cups-pdf:/
fi
lpadmin -d PDF

#!/usr/bin/env bash
# The installer's part of CalraVel here, run by tools/start-calravel.sh after the build: the data folder
# (CommonApplicationData\CalraVel\CalraVel, /usr/share/CalraVel/CalraVel under Mono) gets a first CalraVel.ini for this
# machine when it has none (the language and scale 1 on the indicator stand-in, port $1, default 4001), the ticket and
# e-mail templates, and the database folder's Backup\ (the backup folder the configuration proposes).
set -euo pipefail
cd "$(dirname "$0")/.."
PORTA=${1:-4001}
PASTA=/usr/share/CalraVel/CalraVel

mkdir -p "$PASTA/DB/Backup"
if [ ! -f "$PASTA/CalraVel.ini" ]; then
  printf '[Config]\r\nLanguage=pt\r\nTipoComunicacao1=1\r\nIP1=127.0.0.1\r\nPortaTcp1=%s\r\nIndicador1=0\r\n' "$PORTA" > "$PASTA/CalraVel.ini"
fi

# The ticket and e-mail templates the program prints and sends: copied once, edits kept.
for MODELOS in Tiquete Email; do
  mkdir -p "$PASTA/$MODELOS"
  cp -n "CalraVel/bin/Debug/net48/$MODELOS/"*.txt "$PASTA/$MODELOS/"
done

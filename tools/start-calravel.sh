#!/usr/bin/env bash
# Starts CalraVel here: MariaDB (tools/mariadb.sh), the indicator stand-in stubs/IndicatorSim (a WT21 on
# 127.0.0.1:${CALRAVEL_PORTA_INDICADOR:-4001}), and the program under X ($DISPLAY) or, without one, under Xvfb,
# with MONO_IOMAP=all (the program builds its paths with backslashes).
# The data folder is prepared by tools/instalar-calravel.sh (first CalraVel.ini, templates, backup folder). The
# database keys are what the data-store screen writes: the program opens it when it cannot connect
# (choose MySQL; server 127.0.0.1, user calravel, password calravel, any database name: it is created).
set -euo pipefail
cd "$(dirname "$0")/.."
PORTA=${CALRAVEL_PORTA_INDICADOR:-4001}

bash tools/mariadb.sh >/dev/null
dotnet build CalraVel/CalraVel.csproj -nologo -v q >/dev/null
dotnet build stubs/IndicatorSim/IndicatorSim.csproj -nologo -v q >/dev/null

bash tools/instalar-calravel.sh "$PORTA"

mono stubs/IndicatorSim/bin/Debug/net48/IndicatorSim.exe WT21 "$PORTA" 1250 >/dev/null &
SIM=$!
trap 'kill $SIM 2>/dev/null' EXIT

export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono CalraVel/bin/Debug/net48/CalraVel.exe
else
  # A window manager activates the dialogs (Mono raises Activated only through one).
  xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox & exec mono CalraVel/bin/Debug/net48/CalraVel.exe'
fi

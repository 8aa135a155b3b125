#!/usr/bin/env bash
# Starts TachoClient on the display in $DISPLAY, with pcscd, the back-end stand-in and the
# company card stand-in running (each only when it isn't already).
set -euo pipefail
cd "$(dirname "$0")"
: "${DISPLAY:?set DISPLAY to the X display to show the program on}"
source ./setup.sh

pgrep -f stubs/backend.py >/dev/null || start_backend
pgrep -f stubs/card.py >/dev/null || nohup python3 stubs/card.py > /dev/null 2>&1 &
exec mono src/bin/Debug/net48/TachoClient.exe

#!/usr/bin/env bash
# Builds TachoClient and runs its tests under Xvfb, against a fresh back-end stand-in. The tests
# put the card stand-in (stubs/card.py) into the reader and take it out themselves.
set -euo pipefail
cd "$(dirname "$0")"
source ./setup.sh

pkill -f stubs/backend.py || true
pkill -f stubs/card.py || true
start_backend
status=0
xvfb-run -a dotnet test tests/TachoClient.Tests/TachoClient.Tests.csproj --no-build || status=$?
pkill -f stubs/card.py || true
pkill -f stubs/backend.py || true
exit $status

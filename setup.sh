#!/usr/bin/env bash
# Shared by test.sh and start.sh (sourced): installs what a new Debian machine lacks, builds the
# program and its tests, and starts the PC/SC service. Runs from the repository's root.
set -euo pipefail
export MONO_IOMAP=all

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
    || ! command -v pcscd >/dev/null || [ ! -e /usr/lib/pcsc/drivers/serial/libifdvpcd.so ] \
    || [ ! -e /usr/lib/libgdiplus.so ] || [ ! -x /usr/bin/python3 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb xauth libgdiplus pcscd libpcsclite1 vsmartcard-vpcd python3
fi

dotnet build tests/TachoClient.Tests/TachoClient.Tests.csproj

if ! pgrep -x pcscd >/dev/null; then
    mkdir -p /run/pcscd
    pcscd
fi

# start_backend: starts stubs/backend.py and waits until it answers.
start_backend() {
    nohup python3 stubs/backend.py > stubs/backend.log 2>&1 &
    for _ in $(seq 50); do
        python3 -c 'import urllib.request; urllib.request.urlopen("http://127.0.0.1:8470/ip")' 2>/dev/null && return 0
        sleep 0.2
    done
    echo "backend.py did not start; see stubs/backend.log" >&2
    return 1
}

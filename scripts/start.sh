#!/usr/bin/env bash
# The start command: starts Talranex with MariaDB, the SMTP stand-in (localhost:2525) and the update server
# stand-in (stubs/updates on localhost:8000), on the display in DISPLAY, or under xvfb-run when there is none.
set -e
cd "$(dirname "$0")/.."
if [ -z "$TALRANEX_READY" ]; then
    bash scripts/setup.sh
    export TALRANEX_READY=1
fi
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-noreset -screen 0 1024x768x24" bash scripts/start.sh
fi
/usr/bin/python3 stubs/smtp/smtp.py &
/usr/bin/python3 -m http.server 8000 --bind localhost --directory stubs/updates >/dev/null 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
export MONO_IOMAP=all
mono src/bin/Debug/net48/Talranex.exe
# An update ends Talranex and update.exe starts it again: wait for that one too.
while pgrep -f 'Talranex\.exe' >/dev/null; do sleep 1; done

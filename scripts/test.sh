#!/usr/bin/env bash
# The test command: installs and starts what the tests need (scripts/setup.sh and the SMTP stand-in),
# then builds and runs all the tests under Mono inside Xvfb.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
/usr/bin/python3 stubs/smtp/smtp.py >/dev/null 2>&1 &
smtp=$!
trap 'kill $smtp 2>/dev/null' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/localhost/2525) 2>/dev/null && break; sleep 0.2; done
MONO_IOMAP=all xvfb-run -a -s -noreset dotnet test tests/Talranex.Tests.csproj -nologo

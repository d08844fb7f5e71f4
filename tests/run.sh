#!/usr/bin/env bash
# Builds and runs all tests: starts the SFTP and licence-server stand-ins, runs the xunit tests
# under Xvfb through Mono, stops the stand-ins again.
set -euo pipefail
cd "$(dirname "$0")/.."
stubs/sftp/sftp-server.sh start
stubs/licenseserver/licenseserver.sh start
trap 'stubs/sftp/sftp-server.sh stop; stubs/licenseserver/licenseserver.sh stop' EXIT
log=$(mktemp)
status=0
xvfb-run -a dotnet test "$@" | tee "$log" || status=$?
# The runner's summary as a plain closing line.
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/\2 passed, \1 failed, \3 skipped/p' "$log" | tail -n 1
rm -f "$log"
exit "$status"

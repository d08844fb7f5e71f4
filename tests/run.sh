#!/usr/bin/env bash
# Builds and runs all tests: starts the SFTP and licence-server stand-ins, runs the xunit tests
# under Xvfb through Mono, stops the stand-ins again.
set -euo pipefail
cd "$(dirname "$0")/.."
stubs/sftp/sftp-server.sh start
stubs/licenseserver/licenseserver.sh start
trap 'stubs/sftp/sftp-server.sh stop; stubs/licenseserver/licenseserver.sh stop' EXIT
xvfb-run -a dotnet test "$@"

#!/usr/bin/env bash
# Starts zenneRa with what its jobs need on this machine: installs the missing Debian packages,
# builds the solution, starts the download-server (SFTP) and licence-server stand-ins, puts the
# installer stand-in where frmindex.Path2PVSWINST looks for it (as the download of the
# installation files would), and runs zenneRa.exe, under Xvfb unless DISPLAY is set. The
# stand-ins stop when zenneRa ends. Needs root.
set -euo pipefail
cd "$(dirname "$0")"
.ci/packages
dotnet build zenneRa.slnx
stubs/sftp/sftp-server.sh start
trap 'stubs/sftp/sftp-server.sh stop; stubs/licenseserver/licenseserver.sh stop' EXIT
stubs/licenseserver/licenseserver.sh start

out=src/bin/Debug/net48
mkdir -p "$out/PVSWINST"
cp stubs/PVSWINST/bin/Debug/net48/PVSWINST.exe "$out/PVSWINST/PVSWINST.EXE"

# The server folders that the scanner download fetches, each with a placeholder file where the
# folder is missing (1.0: zenneRa's own version, whose folder holds the configuration).
for folder in 1.0/PVSWINST/SCANSNAP/SCANSNAP_CONFIG 1.0/PVSWINST/SCANSNAP/SCANSNAP_CONFIG_FI \
    "Scannertreiber/Fujitsu FI7030" "Scannertreiber/Fujitsu IX500"; do
    if [ ! -d "/home/nlbinstall/$folder" ]; then
        mkdir -p "/home/nlbinstall/$folder"
        echo "Platzhalter des Download-Server-Stand-ins" > "/home/nlbinstall/$folder/$(basename "$folder").txt"
    fi
done

if [ -n "${DISPLAY:-}" ]; then
    mono "$out/zenneRa.exe"
else
    xvfb-run -a mono "$out/zenneRa.exe"
fi

#!/usr/bin/env bash
# Starts and stops the licence-server stand-in (licenseserver.py): a self-signed certificate for
# the host in frmLogin's URLs, trusted by Mono (cert-sync --user), an /etc/hosts line pointing that
# host at 127.0.0.1, and the HTTPS server on port 443. Needs root.
# Usage: licenseserver.sh start|stop
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=/tmp/zenneRa-licenseserver
host=online.licenseserver.example

case "${1:-}" in
start)
    mkdir -p "$state"
    if [ ! -f "$state/cert.pem" ]; then
        openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$host" \
            -addext "subjectAltName=DNS:$host" -keyout "$state/key.pem" -out "$state/cert.pem" 2>/dev/null
    fi
    cert-sync --user "$state/cert.pem" >/dev/null
    grep -q " $host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
    [ -f "$state/pid" ] && kill "$(cat "$state/pid")" 2>/dev/null && sleep 0.5 || true
    nohup python3 "$here/licenseserver.py" "$state/cert.pem" "$state/key.pem" 443 >"$state/log" 2>&1 &
    echo $! > "$state/pid"
    for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && exit 0; sleep 0.1; done
    echo "licenseserver: port 443 not reachable" >&2; cat "$state/log" >&2; exit 1
    ;;
stop)
    [ -f "$state/pid" ] && kill "$(cat "$state/pid")" 2>/dev/null || true
    rm -f "$state/pid"
    ;;
*)
    echo "usage: $0 start|stop" >&2; exit 2
    ;;
esac

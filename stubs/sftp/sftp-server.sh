#!/usr/bin/env bash
# Stand-in for the download server: Debian's openssh-server as a real SFTP server on
# 127.0.0.1:${SFTP_PORT:-2222}, with its own config and host key, user nlbinstall (password
# nlbinstall), serving /home/nlbinstall, which the caller fills. Needs root.
# Usage: sftp-server.sh start|stop
set -euo pipefail
state=/tmp/zenneRa-sftp
port=${SFTP_PORT:-2222}

case "${1:-}" in
start)
    id nlbinstall >/dev/null 2>&1 || useradd -m -d /home/nlbinstall -s /bin/sh nlbinstall
    echo 'nlbinstall:nlbinstall' | chpasswd
    mkdir -p "$state" /run/sshd /home/nlbinstall
    [ -f "$state/hostkey" ] || ssh-keygen -q -t ed25519 -N '' -f "$state/hostkey"
    cat > "$state/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port $port
HostKey $state/hostkey
PidFile $state/sshd.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
AllowUsers nlbinstall
Subsystem sftp internal-sftp
CONF
    [ -f "$state/sshd.pid" ] && kill "$(cat "$state/sshd.pid")" 2>/dev/null && sleep 0.5 || true
    /usr/sbin/sshd -f "$state/sshd_config"
    for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0; sleep 0.1; done
    echo "sftp-server: port $port not reachable" >&2; exit 1
    ;;
stop)
    [ -f "$state/sshd.pid" ] && kill "$(cat "$state/sshd.pid")" 2>/dev/null || true
    rm -f "$state/sshd.pid"
    ;;
*)
    echo "usage: $0 start|stop" >&2; exit 2
    ;;
esac

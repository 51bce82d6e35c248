#!/bin/bash
# Stops nginx, fastcgi-mono-server4 and MariaDB started by start.sh.
cd "$(dirname "$0")"
. ./settings.sh
[ -f "$DATA_DIR/nginx.pid" ] && nginx -c "$DATA_DIR/nginx.conf" -s stop 2>/dev/null
if [ -f "$DATA_DIR/fastcgi.pid" ]; then
	kill "$(cat "$DATA_DIR/fastcgi.pid")" 2>/dev/null
	rm -f "$DATA_DIR/fastcgi.pid"
fi
./stop-db.sh

#!/bin/bash
# Starts MariaDB (the stand-in for SQL Server) as the current user on 127.0.0.1:$DB_PORT,
# with its data in .data/; on first start it initialises the folder and loads database/.
set -e
cd "$(dirname "$0")"
. ./settings.sh
mkdir -p "$DATA_DIR"
SOCKET="$DATA_DIR/mysql.sock"
if [ ! -d "$DATA_DIR/mysql" ]; then
	mariadb-install-db --no-defaults --datadir="$DATA_DIR/mysql" --user="$(whoami)" \
		--auth-root-authentication-method=normal --skip-test-db > "$DATA_DIR/install.log" 2>&1
	NEW=1
fi
if ! mariadb-admin --no-defaults --socket="$SOCKET" -uroot ping > /dev/null 2>&1; then
	mariadbd --no-defaults --datadir="$DATA_DIR/mysql" --user="$(whoami)" --socket="$SOCKET" \
		--bind-address=127.0.0.1 --port="$DB_PORT" --lower-case-table-names=1 \
		--character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
		--pid-file="$DATA_DIR/mysql.pid" > "$DATA_DIR/mysql.log" 2>&1 &
	for i in $(seq 1 60); do
		mariadb-admin --no-defaults --socket="$SOCKET" -uroot ping > /dev/null 2>&1 && break
		sleep 0.5
	done
fi
if [ -n "$NEW" ]; then
	for f in database/*.sql; do
		mariadb --no-defaults --socket="$SOCKET" -uroot < "$f"
	done
fi

#!/bin/bash
# Stops the MariaDB that start-db.sh started.
cd "$(dirname "$0")"
. ./settings.sh
mariadb-admin --no-defaults --socket="$DATA_DIR/mysql.sock" -uroot shutdown 2>/dev/null || true

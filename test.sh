#!/bin/bash
# Builds everything and runs the tests against the MariaDB of start-db.sh, stopped after.
set -e
cd "$(dirname "$0")"
./start-db.sh
trap ./stop-db.sh EXIT
dotnet test galvaren.sln

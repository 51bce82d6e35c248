#!/bin/bash
# Builds everything, starts the site (./start.sh: MariaDB, fastcgi-mono-server4, nginx),
# runs the tests against it, and stops it after.
set -e
cd "$(dirname "$0")"
./start.sh
trap ./stop.sh EXIT
dotnet test galvaren.sln

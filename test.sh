#!/bin/bash
# Builds everything and runs the tests.
set -e
cd "$(dirname "$0")"
dotnet test galvaren.sln

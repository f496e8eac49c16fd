#!/usr/bin/env bash
# Starts ValvoFen: builds it when it is not built yet, starts the SQL Server stand-in on 127.0.0.1:1433 with its data in ./data
# (making the ValvoFen database from src/ValvoFen/Database/ValvoFen.sql on the first start), runs the program under Mono
# and stops the stand-in when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/ValvoFen.exe
server=stubs/SqlServer/bin/Debug/net10.0/ValvoFen.SqlServer.dll
[ -f "$exe" ] && [ -f "$server" ] || dotnet build ValvoFen.sln
mkdir -p data
dotnet "$server" --data data --create ValvoFen=src/ValvoFen/Database/ValvoFen.sql >data/server.log 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null' EXIT
until grep -q '^Listening' data/server.log; do
  kill -0 $pid 2>/dev/null || { cat data/server.log >&2; exit 1; }
  sleep 0.2
done
LANG=en_US.UTF-8 mono "$exe"

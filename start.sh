#!/usr/bin/env bash
# Builds the site, creates its database from db/schema.sql when it is missing, and serves it on
# 127.0.0.1:PORT (default 8080).
set -e
cd "$(dirname "$0")"
./install.sh
dotnet build stubs/WebServer/WebServer.csproj -nologo -v q
[ -f db/gx.db ] || sqlite3 db/gx.db < db/schema.sql
MONO_IOMAP=all exec mono web/bin/WebServer.exe "${1:-8080}"

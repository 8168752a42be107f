#!/usr/bin/env bash
# Installs what building and running need: Debian's Mono (with System.Web and SQLite) and sqlite3.
set -e
need=""
command -v mono >/dev/null || need="$need mono-devel"
[ -f /usr/lib/mono/4.5/Mono.Data.Sqlite.dll ] || need="$need libmono-sqlite4.0-cil"
[ -f /usr/lib/mono/4.5/System.Web.dll ] || need="$need libmono-system-web4.0-cil"
command -v sqlite3 >/dev/null || need="$need sqlite3"
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

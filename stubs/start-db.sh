#!/usr/bin/env bash
# Stand-in for the HIS Oracle server: starts the machine's PostgreSQL, creates the login role and the
# database "his" when they are missing, and loads his.sql into it.
set -e
cluster=$(pg_lsclusters -h | awk 'NR == 1 { print $1, $2 }')
pg_ctlcluster $cluster status >/dev/null || pg_ctlcluster $cluster start
sql() { runuser -u postgres -- psql -tAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'his'")" ] || sql "CREATE ROLE his LOGIN PASSWORD 'his'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'his'")" ] || sql "CREATE DATABASE his OWNER his"
PGPASSWORD=his psql -q -h 127.0.0.1 -U his -d his -v ON_ERROR_STOP=1 -f "$(dirname "$0")/his.sql"

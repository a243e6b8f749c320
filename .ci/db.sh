#!/usr/bin/env bash
# Starts PostgreSQL and creates the program's role and databases (transport, transport_test) when missing.
set -euo pipefail
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
if [ -z "$cluster" ]; then pg_createcluster 15 main; cluster="15 main"; fi
pg_ctlcluster $cluster start 2>/dev/null || true
for i in $(seq 1 30); do pg_isready -q -h localhost && break; sleep 1; done
psql_() { su postgres -c "psql -v ON_ERROR_STOP=1 -tAc \"$1\""; }
[ "$(psql_ "SELECT 1 FROM pg_roles WHERE rolname='transport'")" = 1 ] ||
  psql_ "CREATE ROLE transport LOGIN PASSWORD 'transport'"
for db in transport transport_test; do
  [ "$(psql_ "SELECT 1 FROM pg_database WHERE datname='$db'")" = 1 ] ||
    psql_ "CREATE DATABASE $db OWNER transport"
done

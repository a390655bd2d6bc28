#!/usr/bin/env bash
# Installs PostgreSQL if it is missing, starts it, creates the project's role and database when
# absent and loads the schema, then any SQL files named as arguments.
set -euo pipefail
cd "$(dirname "$0")"
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /usr/lib/postgresql/*/bin/postgres | cut -d/ -f5 | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main " || pg_createcluster "$version" main
pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start
as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'talbeto'")" = 1 ] ||
    as_postgres -c "CREATE ROLE talbeto LOGIN PASSWORD 'talbeto'"
[ "$(as_postgres -c "SELECT 1 FROM pg_database WHERE datname = 'talbeto'")" = 1 ] ||
    as_postgres -c "CREATE DATABASE talbeto OWNER talbeto"
for file in 002_TALBETOBusinessUtil/schema.sql "$@"; do
    PGPASSWORD=talbeto PGOPTIONS="-c client_min_messages=warning" psql -v ON_ERROR_STOP=1 -q -h localhost -U talbeto -d talbeto -f "$file"
done

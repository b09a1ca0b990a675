#!/bin/bash
# Starts PostgreSQL on 127.0.0.1 and creates the database from the project's SQL.
# Usage: setup-db.sh NAME [--fresh]   (--fresh drops NAME first; without it an existing NAME is kept)
set -e
export PGOPTIONS="--client-min-messages=warning"
name=${1:-arenda}
here=$(cd "$(dirname "$0")" && pwd)
pg_lsclusters -h | awk '$4 != "online" {print $1, $2}' | while read ver cluster; do pg_ctlcluster "$ver" "$cluster" start; done
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
psql_pg "-c \"SELECT 1 FROM pg_roles WHERE rolname='arenda'\"" | grep -q 1 ||
    psql_pg "-c \"CREATE ROLE arenda LOGIN PASSWORD 'arenda'\""
[ "$2" = "--fresh" ] && psql_pg "-c 'DROP DATABASE IF EXISTS $name'"
if ! psql_pg "-c \"SELECT 1 FROM pg_database WHERE datname='$name'\"" | grep -q 1; then
    psql_pg "-c 'CREATE DATABASE $name OWNER arenda'"
    for f in "$here"/*.sql; do
        PGPASSWORD=arenda psql -h 127.0.0.1 -U arenda -d "$name" -v ON_ERROR_STOP=1 -q -f "$f" >/dev/null
    done
fi

#!/usr/bin/env bash
# SQL Server stand-in: starts PostgreSQL 15 on 127.0.0.1 (port MEDIABASE_PG_PORT, default 54329) as
# user postgres, with its data in a temporary folder, and creates the database MediaBase anew from
# MediaBase.postgres.sql. Can be run again: a running server is kept, the database is made anew.
set -euo pipefail
bin=/usr/lib/postgresql/15/bin
port=${MEDIABASE_PG_PORT:-54329}
data=${TMPDIR:-/tmp}/mediabase-pg-$port
as_postgres() { runuser -u postgres -- "$@"; }

if ! "$bin/pg_isready" -q -h 127.0.0.1 -p "$port"; then
    if [ ! -f "$data/PG_VERSION" ]; then
        install -d -o postgres -g postgres "$data"
        as_postgres "$bin/initdb" -D "$data" -U postgres --auth=trust >/dev/null
    fi
    as_postgres "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
        -o "-h 127.0.0.1 -p $port -k $data" start
fi

psql_to() { PGOPTIONS=--client-min-messages=warning as_postgres psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U postgres -d "$@"; }
psql_to postgres -c 'DROP DATABASE IF EXISTS "MediaBase" WITH (FORCE)' -c 'CREATE DATABASE "MediaBase"'
psql_to MediaBase -f - < "$(dirname "$0")/MediaBase.postgres.sql"

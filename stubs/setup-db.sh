#!/usr/bin/env bash
# Starts the local PostgreSQL server, creates the stand-in company's role and database and loads
# stubs/company.sql. Safe to run again.
set -e
here=$(cd "$(dirname "$0")" && pwd)
command -v pg_ctlcluster >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null; }
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
[ -n "$cluster" ] || { pg_createcluster 15 main >/dev/null; cluster="15 main"; }
pg_ctlcluster $cluster start 2>/dev/null || true
until su postgres -c "pg_isready -q -h 127.0.0.1"; do sleep 1; done
su postgres -c "psql -q -tc \"select 1 from pg_roles where rolname='production'\"" | grep -q 1 ||
  su postgres -c "psql -q -c \"create role production login password 'production'\""
su postgres -c "psql -q -tc \"select 1 from pg_database where datname='production'\"" | grep -q 1 ||
  su postgres -c "createdb -O production production"
PGPASSWORD=production psql -q -h 127.0.0.1 -U production -d production -f "$here/company.sql"

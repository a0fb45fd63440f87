#!/bin/bash
# Starts PostgreSQL on this machine and (re)loads SGE's schema and seed into database "sge".
# Used by the README's start command and by .ci/run. Role and database: sge / sge (loopback only).
set -e
cd "$(dirname "$0")"
ver=$(ls /etc/postgresql 2>/dev/null | sort -n | tail -1)
[ -n "$ver" ] || { echo "PostgreSQL is not installed"; exit 1; }
pg_ctlcluster "$ver" main status >/dev/null 2>&1 || pg_ctlcluster "$ver" main start
for i in $(seq 1 30); do su postgres -c "psql -qAtc 'select 1'" >/dev/null 2>&1 && break; sleep 1; done
su postgres -c "psql -qAtc \"select 1 from pg_roles where rolname='sge'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role sge login password 'sge'\""
su postgres -c "psql -qc 'drop database if exists sge with (force)'" >/dev/null
su postgres -c "psql -qc 'create database sge owner sge'"
for f in schema.sql seed.sql; do
  [ -f "$f" ] && PGPASSWORD=sge psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U sge -d sge -f "$f" >/dev/null
done
echo "database sge ready"

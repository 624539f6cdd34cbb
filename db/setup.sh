#!/bin/bash
# Makes this machine ready to run and test the service; safe to run again.
set -e
cd "$(dirname "$0")"
dpkg -s mono-devel postgresql >/dev/null 2>&1 || {
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel postgresql
}
# pg_ctl may count a dead server whose pid file is left as running: ask the server itself.
for i in $(seq 30); do pg_isready -q && break; pg_ctlcluster 15 main start || sleep 1; done
pg() { su postgres -c "psql -tAc \"$1\""; }
[ "$(pg "SELECT 1 FROM pg_roles WHERE rolname = 'belvifen'")" = 1 ] || pg "CREATE ROLE belvifen LOGIN PASSWORD 'belvifen'"
[ "$(pg "SELECT 1 FROM pg_database WHERE datname = 'belvifen'")" = 1 ] || pg "CREATE DATABASE belvifen OWNER belvifen"
PGPASSWORD=belvifen PGOPTIONS="-c client_min_messages=warning" psql -h localhost -U belvifen -d belvifen -q -f schema.sql

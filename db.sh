#!/usr/bin/env bash
# Databases for the server and the tests on this machine (127.0.0.1): installs PostgreSQL and MariaDB
# when missing, starts them, and creates them anew from the scripts: PostgreSQL database "peldeza"
# (role peldeza) from stubs/SqlServerOnPostgres/compat.sql, then 008's sql/schema.sql through the
# SQL Server stand-in; MariaDB database "peldeza" (user peldeza) from 008's sql/mysql.sql.
# Needs the stand-in built (build.sh does that first). Rerunning drops and recreates both.
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
command -v mariadb >/dev/null || need+=(mariadb-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main >/dev/null
pg_ctlcluster "$ver" main start >/dev/null 2>&1 || true
pgsql() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
pgsql <<'SQL'
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'peldeza') THEN CREATE ROLE peldeza LOGIN PASSWORD 'peldeza'; END IF; END $$;
DROP DATABASE IF EXISTS peldeza WITH (FORCE);
CREATE DATABASE peldeza OWNER peldeza;
SQL
pgsql "-d peldeza" < stubs/SqlServerOnPostgres/compat.sql
pgsql "-d peldeza -c 'ALTER TABLE tsql_procedures OWNER TO peldeza'"
mono stubs/SqlServerOnPostgres/bin/Debug/net48/SqlServerOnPostgres.exe \
  "Host=127.0.0.1;Database=peldeza;Username=peldeza;Password=peldeza" 008_NORTATROPELDEZAServerDAL/sql/schema.sql

if ! mariadb-admin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd-safe --bind-address=127.0.0.1 >/dev/null 2>&1 &)
  for _ in $(seq 30); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb <<'SQL'
DROP DATABASE IF EXISTS peldeza;
CREATE DATABASE peldeza DEFAULT CHARSET utf8mb4;
CREATE USER IF NOT EXISTS 'peldeza'@'127.0.0.1' IDENTIFIED BY 'peldeza';
CREATE USER IF NOT EXISTS 'peldeza'@'localhost' IDENTIFIED BY 'peldeza';
GRANT ALL ON peldeza.* TO 'peldeza'@'127.0.0.1', 'peldeza'@'localhost';
SQL
mariadb peldeza < 008_NORTATROPELDEZAServerDAL/sql/mysql.sql

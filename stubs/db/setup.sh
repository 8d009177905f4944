#!/usr/bin/env bash
# Stand-in for the voice-messaging server's database: starts MariaDB on this machine when it is not
# running, creates the database and the login that src/App.config names, and loads the schema and
# the sample data afresh. Run as root (MariaDB's root logs in through the socket).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe >/dev/null 2>&1 &)
    for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS directorydb;
CREATE USER IF NOT EXISTS 'bulkdelete'@'localhost' IDENTIFIED BY 'bulkdelete';
GRANT ALL ON directorydb.* TO 'bulkdelete'@'localhost';
SQL
cat "$here/schema.sql" "$here/sample-data.sql" | mariadb directorydb

#!/bin/bash
# Installs MariaDB when missing, starts it, creates the database and its user, and loads the schema.
set -e
command -v mariadbd >/dev/null || { apt-get update; apt-get install -y mariadb-server; }
if ! mariadb-admin ping &>/dev/null; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    mariadbd --user=mysql >/tmp/mariadb.log 2>&1 &
    for i in {1..30}; do mariadb-admin ping &>/dev/null && break; sleep 1; done
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS evmelix; CREATE USER IF NOT EXISTS evmelix@localhost IDENTIFIED BY 'evmelix'; GRANT ALL ON evmelix.* TO evmelix@localhost;"
mariadb evmelix < "$(dirname "$0")/schema.sql"

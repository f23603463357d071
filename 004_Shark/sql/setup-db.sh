#!/bin/sh
# Installs MariaDB from Debian's packages if missing, starts it (no systemd needed), creates the
# server's database and user and loads schema.sql. Safe to run again. Run as root.
# The names must match the DbName/DbUser/DbPassword (DbHost 127.0.0.1, DbPort 3306) settings of the
# server's ServerConfigList row.
set -e
DB_NAME="${SHARK_DB_NAME:-shark}"
DB_USER="${SHARK_DB_USER:-shark}"
DB_PASS="${SHARK_DB_PASSWORD:-shark}"
HERE="$(cd "$(dirname "$0")" && pwd)"

if ! command -v mariadbd >/dev/null 2>&1 && ! command -v mysqld >/dev/null 2>&1; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
    i=0
    until mysqladmin ping >/dev/null 2>&1; do
        i=$((i + 1))
        [ "$i" -gt 30 ] && { echo "MariaDB did not start" >&2; exit 1; }
        sleep 1
    done
fi

mysql <<EOF
CREATE DATABASE IF NOT EXISTS \`$DB_NAME\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'%' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'localhost';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'%';
FLUSH PRIVILEGES;
EOF
mysql "$DB_NAME" < "$HERE/schema.sql"
echo "MariaDB ready: database $DB_NAME, user $DB_USER on 127.0.0.1:3306"

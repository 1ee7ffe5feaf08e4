#!/usr/bin/env bash
# Starts a MariaDB server on 127.0.0.1:3306 (unless one answers there) with the settings the code needs,
# and a user calravel/calravel that may create databases. Used by .ci/run and the start commands.
set -euo pipefail
if mariadb-admin -h127.0.0.1 -ucalravel -pcalravel ping >/dev/null 2>&1; then exit 0; fi
DATA=${MARIADB_DATA:-/var/tmp/calravel-mariadb}
if [ ! -d "$DATA/mysql" ]; then
  mkdir -p "$DATA"
  mariadb-install-db --no-defaults --datadir="$DATA" --user="$(id -un)" --lower-case-table-names=1 >/dev/null
fi
nohup mariadbd --no-defaults --datadir="$DATA" --socket="$DATA/mysqld.sock" --port=3306 --bind-address=127.0.0.1 \
  --lower-case-table-names=1 --user="$(id -un)" --pid-file="$DATA/mysqld.pid" >"$DATA/server.log" 2>&1 &
for _ in $(seq 1 60); do
  mariadb-admin --socket="$DATA/mysqld.sock" -uroot ping >/dev/null 2>&1 && break
  sleep 1
done
mariadb --socket="$DATA/mysqld.sock" -uroot <<'SQL'
CREATE USER IF NOT EXISTS 'calravel'@'127.0.0.1' IDENTIFIED BY 'calravel';
CREATE USER IF NOT EXISTS 'calravel'@'localhost' IDENTIFIED BY 'calravel';
GRANT ALL PRIVILEGES ON *.* TO 'calravel'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'calravel'@'localhost' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL
mariadb-admin -h127.0.0.1 -ucalravel -pcalravel ping

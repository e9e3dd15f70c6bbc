#!/usr/bin/env bash
# Starts the MariaDB stand-in for AlreDor's SQL Server database, for the tests and the example:
# a mariadbd on 127.0.0.1:$ALREDOR_DB_PORT (default 3307) with its data in a new temporary folder,
# loaded with AlreDor.Data.SqlClient/sql/AlreDor.sql and a user alredor/alredor on database dbo.
# If a server already answers on that port it does nothing. Stop it with: kill $(cat <folder>/mariadbd.pid)
set -euo pipefail
port="${ALREDOR_DB_PORT:-3307}"
root="$(cd "$(dirname "$0")/../.." && pwd)"
client=(--no-defaults --default-character-set=utf8mb4 --connect-timeout=2 --protocol=tcp -h127.0.0.1 -P"$port" -uroot)

if mariadb-admin "${client[@]}" ping >/dev/null 2>&1; then
	echo "MariaDB stand-in already answers on 127.0.0.1:$port"
	exit 0
fi

dir="$(mktemp -d)"
mariadb-install-db --no-defaults --datadir="$dir/data" --user="$(id -un)" \
	--auth-root-authentication-method=normal --skip-test-db >"$dir/install.log" 2>&1 \
	|| { cat "$dir/install.log"; exit 1; }
# SQL Server quoting: a quote is doubled, a backslash is a plain character (NO_BACKSLASH_ESCAPES).
mariadbd --no-defaults --datadir="$dir/data" --user="$(id -un)" \
	--bind-address=127.0.0.1 --port="$port" --socket="$dir/mariadbd.sock" --pid-file="$dir/mariadbd.pid" \
	--log-error="$dir/mariadbd.log" \
	--sql-mode=STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES \
	</dev/null >>"$dir/mariadbd.log" 2>&1 &

for _ in $(seq 60); do
	mariadb-admin "${client[@]}" ping >/dev/null 2>&1 && break
	sleep 0.5
done
if ! mariadb-admin "${client[@]}" ping >/dev/null 2>&1; then
	echo "MariaDB stand-in did not start on 127.0.0.1:$port; its log:" >&2
	cat "$dir/mariadbd.log" >&2
	exit 1
fi

mariadb "${client[@]}" <"$root/AlreDor.Data.SqlClient/sql/AlreDor.sql"
mariadb "${client[@]}" <<'SQL'
CREATE USER IF NOT EXISTS 'alredor'@'127.0.0.1' IDENTIFIED BY 'alredor';
CREATE USER IF NOT EXISTS 'alredor'@'localhost' IDENTIFIED BY 'alredor';
GRANT ALL PRIVILEGES ON dbo.* TO 'alredor'@'127.0.0.1', 'alredor'@'localhost';
SQL
echo "MariaDB stand-in on 127.0.0.1:$port, folder $dir (pid file $dir/mariadbd.pid)"

#!/usr/bin/env bash
# Stand-in for the program's SQL Server: a local MariaDB on 127.0.0.1:3306 with database SSWCMS,
# user sa (empty password) and the tables of src/Database/schema.sql. Run as root.
# Usage: stubs/mariadb.sh start|stop   (safe to run twice)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=${MARIADB_DIR:-/tmp/systemconfig-mariadb}
cnf=$dir/my.cnf
sock=$dir/mysqld.sock
client() { mariadb --defaults-file="$cnf" -uroot "$@"; }

case "${1:-}" in
start)
	mkdir -p "$dir"
	cat > "$cnf" <<CNF
[client]
socket=$sock
default-character-set=utf8mb4
[mysqld]
user=root
datadir=$dir/data
socket=$sock
pid-file=$dir/mysqld.pid
log-error=$dir/error.log
bind-address=127.0.0.1
port=3306
skip-name-resolve
lower_case_table_names=1
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
CNF
	if [ ! -d "$dir/data/mysql" ]; then
		mariadb-install-db --defaults-file="$cnf" --skip-test-db --auth-root-authentication-method=socket >"$dir/install.log" 2>&1
	fi
	if ! mariadb-admin --defaults-file="$cnf" -uroot ping >/dev/null 2>&1; then
		setsid nohup mariadbd --defaults-file="$cnf" >/dev/null 2>&1 &
		for _ in $(seq 1 60); do
			mariadb-admin --defaults-file="$cnf" -uroot ping >/dev/null 2>&1 && break
			sleep 1
		done
	fi
	mariadb-admin --defaults-file="$cnf" -uroot ping >/dev/null
	client -e "CREATE DATABASE IF NOT EXISTS SSWCMS CHARACTER SET utf8mb4;
		CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY '';
		CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY '';
		GRANT ALL ON SSWCMS.* TO 'sa'@'127.0.0.1';
		GRANT ALL ON SSWCMS.* TO 'sa'@'localhost';"
	if [ -z "$(client -N SSWCMS -e "SHOW TABLES LIKE 't_base_device'")" ]; then
		client SSWCMS < "$here/../src/Database/schema.sql"
	fi
	echo "MariaDB stand-in running on 127.0.0.1:3306 (database SSWCMS)"
	;;
stop)
	mariadb-admin --defaults-file="$cnf" -uroot shutdown 2>/dev/null || true
	;;
*)
	echo "usage: $0 start|stop" >&2
	exit 2
	;;
esac

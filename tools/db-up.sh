#!/usr/bin/env bash
# Brings up the project's own MariaDB on 127.0.0.1:3307 (data folder .mariadb/, ignored by git)
# and loads dorteRen/schema.sql when the database is not there yet.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dir="$root/.mariadb"
sock="$dir/mysqld.sock"
client=(mariadb --no-defaults --socket="$sock" -uroot)

if ! mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$dir/data/mysql" ]; then
    mkdir -p "$dir/data"
    mariadb-install-db --no-defaults --user=root --datadir="$dir/data" >"$dir/install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --user=root --datadir="$dir/data" --socket="$sock" --pid-file="$dir/mysqld.pid" \
    --port=3307 --bind-address=127.0.0.1 --skip-name-resolve \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --log-error="$dir/error.log" >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

if [ -z "$("${client[@]}" -N -e "show databases like 'pelriren'")" ]; then
  "${client[@]}" -e "create database pelriren character set utf8mb4;
    create user if not exists 'pelriren'@'%' identified by 'pelriren';
    grant all on pelriren.* to 'pelriren'@'%';"
  "${client[@]}" pelriren <"$root/dorteRen/schema.sql"
fi

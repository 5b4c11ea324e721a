#!/usr/bin/env bash
# 启动本系统自己的 MariaDB：数据目录 .db/（可用 HIS_DB_DIR 改），只监听 127.0.0.1:13306，
# 表名不区分大小写，宽松 sql_mode，utf8mb4。库 his 不存在时建库并装入 schema.sql 与 seed.sql。
# 用法：db/start.sh          启动（已在运行则不动）
#       db/start.sh --fresh  删除库 his 后重新装入（测试用）
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DATA=${HIS_DB_DIR:-$ROOT/.db}
PORT=${HIS_DB_PORT:-13306}
SOCK=$DATA/mysqld.sock
SQL="mariadb --no-defaults --socket=$SOCK -uroot"

if ! mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  mkdir -p "$DATA"
  if [ ! -d "$DATA/data/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA/data" --user="$(whoami)" \
      --auth-root-authentication-method=normal >"$DATA/install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --datadir="$DATA/data" --socket="$SOCK" --port=$PORT \
    --bind-address=127.0.0.1 --lower-case-table-names=1 --sql-mode='' \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --pid-file="$DATA/mariadb.pid" --log-error="$DATA/error.log" --user="$(whoami)" >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
  mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null || { cat "$DATA/error.log"; exit 1; }
fi

if [ "$1" = "--fresh" ]; then $SQL -e "DROP DATABASE IF EXISTS his"; fi
if ! $SQL -e "USE his" 2>/dev/null; then
  $SQL -e "CREATE DATABASE his CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
           CREATE USER IF NOT EXISTS 'his'@'127.0.0.1' IDENTIFIED BY 'his';
           CREATE USER IF NOT EXISTS 'his'@'localhost' IDENTIFIED BY 'his';
           GRANT ALL ON his.* TO 'his'@'127.0.0.1'; GRANT ALL ON his.* TO 'his'@'localhost';"
  $SQL --default-character-set=utf8mb4 his < "$ROOT/db/schema.sql"
  $SQL --default-character-set=utf8mb4 his < "$ROOT/db/seed.sql"
fi

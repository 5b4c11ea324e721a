#!/usr/bin/env bash
# 启动本系统自己的 MariaDB：数据目录 .db/（可用 HIS_DB_DIR 改），只监听 127.0.0.1:13306，
# 表名不区分大小写，宽松 sql_mode，utf8mb4。库 his 不存在时建库并装入 schema.sql 与 seed.sql。
# 同时启动检验系统（LIS）的替身：PostgreSQL，数据目录 /tmp/his-lis-端口，127.0.0.1:15432（HIS_LIS_PORT 可改），库 lisdb（lis.sql）。
# 用法：db/start.sh          启动（已在运行则不动）
#       db/start.sh --fresh  删除库 his 与 lisdb 后重新装入（测试用）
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
  # 本机作西药房一号窗口：写入本机地址（与程序的 Global.GetLocalIP 一样取本机的第一个 IPv4 地址）
  LOCAL_IP=$(hostname -I 2>/dev/null | tr ' ' '\n' | grep -m1 -E '^[0-9]+(\.[0-9]+){3}$' || true)
  [ -n "$LOCAL_IP" ] || LOCAL_IP=$(getent ahostsv4 "$(hostname)" | awk 'NR==1{print $1}')
  $SQL his -e "UPDATE BHD03010 SET EXTRAID='$LOCAL_IP' WHERE ORGID='040101'"
fi

# ---- 检验系统替身：PostgreSQL（root 运行时以 postgres 用户运行服务）----
LIS_PORT=${HIS_LIS_PORT:-15432}
# 数据目录放在 /tmp 下：root 运行时服务以 postgres 用户运行，须能进入该目录
LIS_DATA=${HIS_LIS_DIR:-/tmp/his-lis-$LIS_PORT}
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | tail -1)
AS=""
if [ "$(id -u)" = 0 ]; then AS="runuser -u postgres --"; fi
PSQL="psql -h 127.0.0.1 -p $LIS_PORT -U postgres -v ON_ERROR_STOP=1 -q"
if ! $PGBIN/pg_isready -h 127.0.0.1 -p "$LIS_PORT" >/dev/null 2>&1; then
  if [ ! -f "$LIS_DATA/PG_VERSION" ]; then
    mkdir -p "$LIS_DATA"
    [ -n "$AS" ] && chown postgres "$LIS_DATA"
    $AS $PGBIN/initdb -D "$LIS_DATA" -U postgres --auth=trust -E UTF8 >"$DATA/lis-install.log" 2>&1
  fi
  $AS $PGBIN/pg_ctl -D "$LIS_DATA" -l "$LIS_DATA/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $LIS_PORT -k /tmp" start >/dev/null
fi
if [ "$1" = "--fresh" ]; then $PSQL -c "DROP DATABASE IF EXISTS lisdb"; fi
if [ -z "$($PSQL -tAc "SELECT 1 FROM pg_database WHERE datname='lisdb'")" ]; then
  $PSQL -c "CREATE DATABASE lisdb"
  $PSQL -d lisdb -f "$ROOT/db/lis.sql"
fi

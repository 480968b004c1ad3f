#!/usr/bin/env bash
# Stand-in for the machines this program was made for (SQL Server and its setup program):
# starts MariaDB on 127.0.0.1:3306 (data in .db/, ignored by git), the TDS stand-in
# stubs/SqlServer on 127.0.0.1:1433, and, when the ZENVOZA database is missing, installs it by
# running DBCustomAction through stubs/InstallUtil. Safe to run again: what runs is left running.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
db=$root/.db
mkdir -p "$db"
sock=$db/mysqld.sock
sql() { mariadb --protocol=socket -S "$sock" -uroot "$@"; }
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() { for _ in $(seq 1 120); do up "$1" && return 0; sleep 0.5; done; echo "port $1 did not open" >&2; return 1; }

if ! up 3306; then
  if [ ! -d "$db/data/mysql" ]; then
    mariadb-install-db --user=root --datadir="$db/data" --auth-root-authentication-method=socket >"$db/install-db.log"
  fi
  mariadbd --user=root --datadir="$db/data" --socket="$sock" --port=3306 --bind-address=127.0.0.1 \
    --pid-file="$db/mysqld.pid" --log-error="$db/mysqld.log" --lower-case-table-names=0 &
  wait_port 3306
  # The installer's login (masterConnectionString) and the "master" database it opens first.
  # The anonymous users that mariadb-install-db makes would shadow 'x'@'%' logins from 127.0.0.1.
  sql -e "DELETE FROM mysql.global_priv WHERE User=''; FLUSH PRIVILEGES;
          CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY 'sa_zenvoza';
          GRANT ALL ON *.* TO 'sa'@'%' WITH GRANT OPTION;
          CREATE DATABASE IF NOT EXISTS master;"
fi

if ! up 1433; then
  dotnet build stubs/SqlServer/SqlServer.csproj -c Release -o "$db/sqlserver" -v q -nologo >"$db/build-sqlserver.log"
  nohup dotnet "$db/sqlserver/SqlServer.dll" >"$db/sqlserver.log" 2>&1 &
  wait_port 1433
fi

if [ -z "$(sql -N -e "SHOW DATABASES LIKE 'ZENVOZA'")" ]; then
  dotnet build stubs/InstallUtil/InstallUtil.csproj -o "$db/installutil" -v q -nologo >"$db/build-installutil.log"
  mono "$db/installutil/InstallUtil.exe" "$db/installutil/DBCustomAction.dll" /dbname=ZENVOZA
fi
echo "MariaDB on 127.0.0.1:3306, SQL Server stand-in on 127.0.0.1:1433, database ZENVOZA ready"

#!/usr/bin/env bash
# Starts the local Firebird 3 server and creates a fresh database from scripts/servers.env (installs nothing):
#   server: fbguard as user firebird on $HOST:$FB_PORT, if not listening (SYSDBA password from the Debian install);
#   user $DB_USER/$DB_PASSWORD; $DB_FILE deleted and created again, owned by $DB_USER, from 006's schema.sql
#   the rows that 010's App.config names (MailListener/listener-data.sql) and the examples' rows (*-data.sql).
set -euo pipefail
cd "$(dirname "$0")"
. ./servers.env
. /etc/firebird/3.0/SYSDBA.password
db=$HOST/$FB_PORT:$DB_FILE
if ! (exec 3<>/dev/tcp/$HOST/$FB_PORT) 2>/dev/null; then
  sed -i "s/^#\?RemoteServicePort.*/RemoteServicePort = $FB_PORT/" /etc/firebird/3.0/firebird.conf
  install -d -o firebird -g firebird /run/firebird3.0
  runuser -u firebird -- /usr/sbin/fbguard -daemon -forever </dev/null >/dev/null 2>&1
  for i in $(seq 50); do (exec 3<>/dev/tcp/$HOST/$FB_PORT) 2>/dev/null && break; sleep 0.2; done
fi
[ -f "$DB_FILE" ] && gfix -shut full -force 0 -user SYSDBA -password "$ISC_PASSWORD" "$db"
rm -f "$DB_FILE"
isql-fb -q -b -user SYSDBA -password "$ISC_PASSWORD" <<SQL
CREATE DATABASE '$db';
CREATE OR ALTER USER $DB_USER PASSWORD '$DB_PASSWORD';
GRANT CREATE DATABASE TO USER $DB_USER;
COMMIT;
DROP DATABASE;
SQL
isql-fb -q -b -user "$DB_USER" -password "$DB_PASSWORD" <<SQL
CREATE DATABASE '$db' DEFAULT CHARACTER SET UTF8;
INPUT ../RALDEMEX.Ulysses5.DataModel/schema.sql;
INPUT ../MailListener/listener-data.sql;
INPUT ../CoreExample/core-data.sql;
INPUT ../UtilsExample/utils-data.sql;
INPUT ../ServicesHost/examples/data-data.sql;
INPUT ../ServicesHost/examples/import-data.sql;
INPUT ../ClientExample/client-data.sql;
SQL
echo "firebird up: $db (owner $DB_USER)"

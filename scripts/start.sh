#!/bin/bash
# Starts the whole program: PostgreSQL, the stand-ins (SQL Server over PostgreSQL, SMTP sink,
# ERP gateway, meter library), fastcgi-mono-server4 and nginx. RESET_DB=1 makes the database anew.
set -e
export PGOPTIONS="--client-min-messages=warning"
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=$ROOT/run
mkdir -p "$RUN"
cd "$ROOT"
[ -f Site/bin/LoraSite.dll ] || scripts/build.sh

# The outside hosts the code names point at this machine.
for h in mail.mailer.example mail.company.example mail.mailhost.example smtp.mailer.example erp-gateway.example; do
    grep -q " $h\$" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts
done

# Stop what an earlier start left running.
for f in "$RUN"/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true; rm -f "$f"; done
nginx -s quit -c "$RUN/nginx.conf" >/dev/null 2>&1 || true
sleep 1

# PostgreSQL and the database.
pg_ctlcluster 15 main start >/dev/null 2>&1 || true
until runuser -u postgres -- pg_isready -q; do sleep 1; done
psql_su() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
psql_su -tc "SELECT 1 FROM pg_roles WHERE rolname='lora'" | grep -q 1 || psql_su -c "CREATE ROLE lora LOGIN SUPERUSER PASSWORD 'lora'"
if [ "$RESET_DB" = 1 ]; then psql_su -c "DROP DATABASE IF EXISTS lora WITH (FORCE)"; fi
if ! psql_su -tc "SELECT 1 FROM pg_database WHERE datname='lora'" | grep -q 1; then
    psql_su -c "CREATE DATABASE lora OWNER lora"
    for f in Database/[0-9]*.sql; do PGPASSWORD=lora psql -q -h 127.0.0.1 -U lora -d lora -v ON_ERROR_STOP=1 -f "$f" >/dev/null; done
fi

# The membership store of the account pages (Mono's SQLite membership provider).
if [ "$RESET_DB" = 1 ]; then rm -f Site/App_Data/aspnetdb.sqlite; fi
if [ ! -f Site/App_Data/aspnetdb.sqlite ]; then
    mkdir -p Site/App_Data && sqlite3 Site/App_Data/aspnetdb.sqlite < Database/membership.sql
    chmod a+w Site/App_Data Site/App_Data/aspnetdb.sqlite
fi

start() { # name, command...
    local name=$1; shift
    nohup "$@" > "$RUN/$name.log" 2>&1 &
    echo $! > "$RUN/$name.pid"
}
export MAIL_DIR=${MAIL_DIR:-$RUN/mail}
start tds dotnet stubs/TdsServer/bin/Release/net10.0/TdsServer.dll
start smtp dotnet stubs/SmtpSink/bin/Release/net10.0/SmtpSink.dll
start erp dotnet stubs/ErpGateway/bin/Release/net10.0/ErpGateway.dll

# The site: the meter library stand-in is found through LD_LIBRARY_PATH.
export LD_LIBRARY_PATH=$ROOT/stubs/meterlib${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
export MONO_IOMAP=all
start fastcgi fastcgi-mono-server4 /applications=/:"$ROOT/Site" /socket=tcp:127.0.0.1:9000 /printlog
sed -e "s|@ROOT@|$ROOT|g" -e "s|@SITE@|$ROOT/Site|g" scripts/nginx.conf.in > "$RUN/nginx.conf"
nginx -c "$RUN/nginx.conf"

for i in $(seq 1 120); do
    curl -s -o /dev/null -m 60 http://127.0.0.1:8080/login.aspx && break
    sleep 1
done
echo "Site: http://127.0.0.1:8080/login.aspx"

#!/bin/bash
# Starts the stand-in for Microsoft SQL Server: a private PostgreSQL cluster (127.0.0.1:55432, data in
# /tmp/pgdata55432) holding database erp loaded from db/*.sql, and the TDS listener (127.0.0.1:14330) in front
# of it. Idempotent: what already runs is left running; the database is re-created every time.
#   start.sh              start what is missing, re-create database erp
#   start.sh --reload-db  only re-create database erp
#   start.sh --keep-db    start what is missing, create database erp only where it is missing
#   start.sh --stop       stop what the pid files name
set -euo pipefail

HERE=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
ADDR=127.0.0.1
PGPORT=55432
LPORT=14330
PGDATA=/tmp/pgdata$PGPORT
RUN=/tmp/sto_zarlaga
DB=erp
PGBIN=$(dirname "$(readlink -f "$(command -v initdb || ls -d /usr/lib/postgresql/*/bin/initdb | sort -V | tail -1)")")
mkdir -p "$RUN"
exec 9>"$RUN/start.lock"; flock 9   # one start.sh at a time

as_pg() { runuser -u postgres -- "$@"; }
answers() { (exec 3<>"/dev/tcp/$1/$2") 2>/dev/null; }
psql_pg() { PGOPTIONS='-c client_min_messages=warning' psql -X -q -h "$ADDR" -p "$PGPORT" -U postgres -v ON_ERROR_STOP=1 "$@"; }

stop_all() {
  stop_listener
  if [[ -f $RUN/pg.pid ]]; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null 2>&1 || true
    rm -f "$RUN/pg.pid"
  fi
}

start_pg() {
  if [[ ! -s $PGDATA/PG_VERSION ]]; then
    rm -rf "$PGDATA"
    install -d -o postgres -g postgres -m 700 "$PGDATA"
    as_pg "$PGBIN/initdb" -D "$PGDATA" --auth=trust -U postgres -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -w -l "$PGDATA/server.log" \
      -o "-p $PGPORT -k /tmp -c listen_addresses=$ADDR" start >/dev/null 9>&-
  fi
  head -1 "$PGDATA/postmaster.pid" > "$RUN/pg.pid"
}

load_db() {
  psql_pg -d postgres -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)" -c "CREATE DATABASE $DB"
  shopt -s nullglob
  for f in "$HERE"/db/*.sql; do
    psql_pg -d "$DB" -f "$f"
  done
}

stop_listener() {
  if [[ -f $RUN/listener.pid ]]; then
    local pid; pid=$(cat "$RUN/listener.pid")
    if kill -0 "$pid" 2>/dev/null; then
      kill "$pid"
      while kill -0 "$pid" 2>/dev/null; do sleep 0.05; done
    fi
    rm -f "$RUN/listener.pid"
  fi
}

start_listener() {
  local bin="$HERE/bin/Release/net10.0/SqlServer"
  # a changed source (Rewrite.cs included) rebuilds and restarts the listener this script started
  if [[ ! -x $bin ]] || [[ -n $(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$bin.dll") ]]; then
    stop_listener
    dotnet build "$HERE/SqlServer.csproj" -c Release -v q -nologo >/dev/null
    touch "$bin.dll"
  fi
  if answers "$ADDR" "$LPORT"; then return; fi
  setsid "$bin" --host "$ADDR" --port "$LPORT" \
    --pg "Host=$ADDR;Port=$PGPORT;Username=postgres;Database=$DB" >>"$RUN/listener.log" 2>&1 </dev/null 9>&- &
  echo $! > "$RUN/listener.pid"
  for _ in $(seq 1 100); do
    answers "$ADDR" "$LPORT" && return
    kill -0 "$(cat "$RUN/listener.pid")" 2>/dev/null || { echo "listener failed, see $RUN/listener.log" >&2; exit 1; }
    sleep 0.1
  done
  echo "listener did not answer on $ADDR:$LPORT" >&2
  exit 1
}

case "${1:-}" in
  --stop) stop_all ;;
  --reload-db) load_db ;;
  "") start_pg; load_db; start_listener ;;
  --keep-db) start_pg
    [[ $(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'") == 1 ]] || load_db
    start_listener ;;
  *) echo "usage: $0 [--reload-db|--keep-db|--stop]" >&2; exit 2 ;;
esac

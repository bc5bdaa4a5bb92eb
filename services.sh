# Sourced by test.sh and start.sh: starts what the plug-in needs and is not running yet (Xvfb :99, cupsd with a
# PDF queue, the private PostgreSQL cluster and the SQL Server stand-in), and stops, by pid, only what it started.
STARTED_PIDS=()
STARTED_SQL=0
services_stop() {
  for p in "${STARTED_PIDS[@]}"; do kill "$p" 2>/dev/null; done
  [ "$STARTED_SQL" = 1 ] && stubs/SqlServer/start.sh --stop >/dev/null 2>&1
  return 0
}
services_start() {
  if [ -z "${DISPLAY:-}" ] || ! xdpyinfo >/dev/null 2>&1; then
    export DISPLAY=:99
    if ! xdpyinfo >/dev/null 2>&1; then
      # the first display number that no (maybe stale) lock holds
      for n in $(seq 99 120); do [ -e /tmp/.X$n-lock ] || break; done
      export DISPLAY=:$n
      Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp >/tmp/xvfb$n.log 2>&1 & STARTED_PIDS+=($!)
      for i in $(seq 1 100); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.1; done
    fi
  fi
  if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups
    /usr/sbin/cupsd -f >/tmp/cupsd.log 2>&1 & STARTED_PIDS+=($!)
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
  fi
  if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  fi
  lpadmin -d PDF 2>/dev/null
  [ -f /tmp/sto_zarlaga/listener.pid ] && kill -0 "$(cat /tmp/sto_zarlaga/listener.pid)" 2>/dev/null || STARTED_SQL=1
  stubs/SqlServer/start.sh "$@"
}

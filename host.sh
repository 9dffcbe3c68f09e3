#!/bin/bash
# Builds, makes the databases if they are missing, and starts nginx with fastcgi-mono-server4 on
# 127.0.0.1. Usage: ./host.sh start | stop | build | test
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
PORT="${IPO_PORT:-8080}"
FCGI_PORT="${IPO_FCGI_PORT:-9000}"
RUN="$ROOT/.host/$PORT"
BID_ROOT="$ROOT/src/ProjODIN/odinwebcommon/OdinWebCommon"
BO_ROOT="$ROOT/src/BackOffice/Web"

build() {
    dotnet build "$ROOT/ipo.slnx" -nologo -v q -clp:ErrorsOnly
}

make_db() {
    # $1 = web root; the schema ships in its App_Data, the database is made from it when missing.
    local data="$1/App_Data"
    if [ -f "$data/schema.sql" ] && [ ! -f "$data/ipo.db" ]; then
        sqlite3 "$data/ipo.db" < "$data/schema.sql"
    fi
}

start() {
    mkdir -p "$RUN"
    make_db "$BID_ROOT"
    local apps="/:$BID_ROOT"
    if [ -d "$BO_ROOT/bin" ]; then make_db "$BO_ROOT"; apps="$apps,/bo:$BO_ROOT"; fi
    cat > "$RUN/nginx.conf" <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
    nohup fastcgi-mono-server4 /applications="$apps" /socket=tcp:127.0.0.1:$FCGI_PORT \
        > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    nginx -c "$RUN/nginx.conf"
    # Wait until the application answers (nginx says 502 until fastcgi-mono-server4 listens).
    for i in $(seq 1 120); do
        code=$(curl -s -o /dev/null -w "%{http_code}" "http://127.0.0.1:$PORT/SignIn.aspx" || true)
        if [ "$code" != "000" ] && [ "$code" != "502" ]; then break; fi
        sleep 1
    done
    echo "host on http://127.0.0.1:$PORT/"
}

stop() {
    if [ -f "$RUN/nginx.pid" ]; then nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null || true; fi
    if [ -f "$RUN/fastcgi.pid" ]; then kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true; rm -f "$RUN/fastcgi.pid"; fi
}

runtests() {
    local runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    IPO_BASE_URL="http://127.0.0.1:$PORT" mono "$runner" "$ROOT/tests/bin/Debug/Tests.dll" -parallel none
}

case "$1" in
    build) build ;;
    start) start ;;
    stop) stop ;;
    test) build; stop; start; set +e; runtests; rc=$?; stop; exit $rc ;;
    *) echo "usage: $0 start|stop|build|test"; exit 2 ;;
esac

# Shared steps of the README's commands and .ci/run: installs what a fresh machine lacks, starts
# PostgreSQL with the Bladhus database, and starts or stops the web site. Source it from the root.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
SITE_PORT=8080
FASTCGI_PORT=9000

install_all() {
    local packages="mono-complete postgresql nginx-light mono-fastcgi-server4"
    if ! dpkg -s $packages >/dev/null 2>&1; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
    fi
    dotnet restore "$ROOT/Bladhus.slnx"
}

start_database() {
    pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
    local psql="runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA"
    if [ -z "$($psql -c "SELECT 1 FROM pg_roles WHERE rolname='bladhus'")" ]; then
        $psql -c "CREATE ROLE bladhus LOGIN PASSWORD 'bladhus'"
    fi
    if [ -z "$($psql -c "SELECT 1 FROM pg_database WHERE datname='bladhus'")" ]; then
        $psql -c "CREATE DATABASE bladhus OWNER bladhus"
    fi
    export PGPASSWORD=bladhus
    local db="psql -h 127.0.0.1 -U bladhus -d bladhus -v ON_ERROR_STOP=1 -qtA"
    if [ -z "$($db -c "SELECT 1 FROM pg_tables WHERE tablename='kunde'")" ]; then
        $db -f "$ROOT/BladhusClassLibraryDB/BladhusDatabase.sql"
    fi
}

build_all() {
    dotnet build "$ROOT/Bladhus.slnx" --no-restore
}

run_tests() {
    local runner
    runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    mono "$runner" "$ROOT/tests/Bladhus.Tests/bin/Debug/net48/Bladhus.Tests.dll"
}

start_site() {
    stop_site
    fastcgi-mono-server4 --applications=/:"$ROOT/Bladhus_WebApplication/src" \
        --socket=tcp:127.0.0.1:$FASTCGI_PORT >/tmp/bladhus-fastcgi.log 2>&1 &
    echo $! >/tmp/bladhus-fastcgi.pid
    nginx -p "$ROOT/Bladhus_WebApplication/" -c nginx.conf
    local i
    for i in $(seq 1 60); do
        curl -sf -o /dev/null "http://127.0.0.1:$SITE_PORT/Info.aspx" && return 0
        sleep 1
    done
    echo "the site did not start; see /tmp/bladhus-fastcgi.log" >&2
    return 1
}

stop_site() {
    local file pid
    for file in /tmp/bladhus-nginx.pid /tmp/bladhus-fastcgi.pid; do
        [ -f "$file" ] || continue
        pid="$(cat "$file")"
        kill "$pid" 2>/dev/null || true
        # Waits until every thread has ended, so its port is free (a zombie left unreaped has).
        while ps -L -o stat= -p "$pid" | grep -qv '^Z'; do sleep 0.2; done
        rm -f "$file"
    done
}

#!/usr/bin/env bash
# stubs/start.sh: sets up and starts the SQL Server stand-in for PrireVia (SQL Server cannot run
# here), or stops it. It stands in for a SQL Server with Windows sign-in:
#   - PostgreSQL (Debian's postgresql) in a data folder of its own, on 127.0.0.1:$STANDIN_PG_PORT,
#     DateStyle 'ISO, DMY', database "prirevia" with stubs/pg-helpers.sql and the schema
#     db/*.sql (T-SQL, run in name order, batches separated by GO lines) if present;
#   - a local MIT Kerberos KDC (Debian's krb5-kdc, krb5-user) on 127.0.0.1:$STANDIN_KDC_PORT,
#     realm PRIREVIA.TEST, with a user principal and keytab and the service principals
#     MSSQLSvc/<localhost | 127.0.0.1 | hostname>:$STANDIN_PORT, so that Integrated Security
#     under Mono gets its ticket (the stand-in accepts the ticket without checking it);
#   - the stand-in itself (stubs/SqlServerStandIn, .NET), TDS on 127.0.0.1:$STANDIN_PORT.
# Each part starts only if it is not running yet; "stop" stops each part by its pid file.
#
#   stubs/start.sh [start]   set up and start (prints the environment the program needs)
#   stubs/start.sh stop      stop what start started
#   stubs/start.sh status    show what runs
#   stubs/start.sh env       print the environment the program needs (for eval)
#   stubs/start.sh reset     drop the database and load the schema again (services keep running)
#
# The program then runs with DataBase:Server = localhost,$STANDIN_PORT and
#   KRB5_CONFIG=$RUN/krb5/krb5.conf KRB5_CLIENT_KTNAME=$RUN/krb5/client.keytab
# Settings (environment): STANDIN_PORT (14330), STANDIN_PG_PORT (15432), STANDIN_KDC_PORT (18888),
# STANDIN_RUN_DIR (stubs/.run), STANDIN_VERBOSE=1 logs every statement to $RUN/standin.log.
# Debian packages: postgresql krb5-kdc krb5-user (and the .NET SDK for the stand-in).
set -euo pipefail

HERE=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
ROOT=$(dirname "$HERE")
RUN=${STANDIN_RUN_DIR:-$HERE/.run}
PORT=${STANDIN_PORT:-14330}
PG_PORT=${STANDIN_PG_PORT:-15432}
KDC_PORT=${STANDIN_KDC_PORT:-18888}
REALM=PRIREVIA.TEST
DB=prirevia
KRB=$RUN/krb5
PGCONN="Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=$DB;Pooling=true"
# the KDC database's master password: also the key of the principals (see setup_kdc)
KM_PASSWORD=prirevia-standin

log() { echo "start.sh: $*" >&2; }
die() { log "$*"; exit 1; }

alive() { [ -s "$1" ] && kill -0 "$(head -n1 "$1")" 2>/dev/null; }

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

wait_port() {
    local i
    for i in $(seq 1 "${2:-60}"); do port_open "$1" && return 0; sleep 0.5; done
    return 1
}

check_packages() {
    local missing=()
    PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n1 || true)
    [ -n "$PGBIN" ] && [ -x "$PGBIN/initdb" ] || missing+=(postgresql)
    command -v krb5kdc >/dev/null && command -v kdb5_util >/dev/null || missing+=(krb5-kdc)
    command -v ktutil >/dev/null || missing+=(krb5-user)
    command -v dotnet >/dev/null || missing+=(dotnet-sdk)
    if [ ${#missing[@]} -gt 0 ]; then
        die "missing: ${missing[*]}; install with: apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql krb5-kdc krb5-user"
    fi
}

# Commands that PostgreSQL must not run as root: as the postgres user when we are root.
as_pg() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

pg_data_dir() {
    # the data folder lives in $RUN unless the postgres user cannot reach it (a checkout under
    # a private home folder): then in /var/tmp, named after $RUN
    if [ "$(id -u)" != 0 ] || runuser -u postgres -- test -x "$RUN"; then
        echo "$RUN/pgdata"
    else
        echo "/var/tmp/prirevia-standin-$(echo "$RUN" | md5sum | cut -c1-12)/pgdata"
    fi
}

psql_db() { "$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PG_PORT" -U postgres "$@"; }

# ------------------------------------------------------------------ PostgreSQL
start_pg() {
    local data; data=$(pg_data_dir)
    if [ ! -s "$data/PG_VERSION" ]; then
        log "initdb $data"
        mkdir -p "$data"
        if [ "$(id -u)" = 0 ]; then
            chown postgres: "$data"
            if [ "$(dirname "$data")" != "$RUN" ]; then chown postgres: "$(dirname "$data")"; fi
        fi
        chmod 700 "$data"
        # ICU Ukrainian collation: Cyrillic sorts and ILIKE folds case as in Cyrillic_General_CI_AS
        as_pg "$PGBIN/initdb" -D "$data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 \
            --locale-provider=icu --icu-locale=uk-UA >"$RUN/initdb.log" 2>&1 \
            || { cat "$RUN/initdb.log" >&2; die "initdb failed"; }
        cat >>"$data/postgresql.conf" <<EOF
# SQL Server stand-in (stubs/start.sh)
listen_addresses = '127.0.0.1'
port = $PG_PORT
unix_socket_directories = ''
datestyle = 'iso, dmy'
fsync = off
synchronous_commit = off
full_page_writes = off
max_connections = 200
EOF
    fi
    if [ -s "$data/postmaster.pid" ] && kill -0 "$(head -n1 "$data/postmaster.pid")" 2>/dev/null; then
        log "PostgreSQL already runs (pid $(head -n1 "$data/postmaster.pid"))"
    else
        port_open "$PG_PORT" && die "port $PG_PORT is taken by another program (set STANDIN_PG_PORT)"
        local pglog; pglog="$(dirname "$data")/postgresql.log"
        touch "$pglog"; if [ "$(id -u)" = 0 ]; then chown postgres: "$pglog"; fi
        as_pg "$PGBIN/pg_ctl" -D "$data" -l "$pglog" -w -t 60 start >/dev/null \
            || { tail -n 20 "$pglog" >&2; die "PostgreSQL did not start"; }
        log "PostgreSQL started on 127.0.0.1:$PG_PORT (pid $(head -n1 "$data/postmaster.pid"))"
    fi
}

stop_pg() {
    local data; data=$(pg_data_dir)
    if [ -s "$data/postmaster.pid" ] && kill -0 "$(head -n1 "$data/postmaster.pid")" 2>/dev/null; then
        as_pg "$PGBIN/pg_ctl" -D "$data" -m fast -w stop >/dev/null && log "PostgreSQL stopped"
    fi
}

create_db() {
    if [ "$(psql_db -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'")" = 1 ]; then
        log "database $DB exists"
        if [ -n "$(find "$ROOT/db" -maxdepth 1 -name '*.sql' -newer "$RUN/schema.loaded" 2>/dev/null)" ] || { [ ! -e "$RUN/schema.loaded" ] && [ -d "$ROOT/db" ]; }; then
            log "db/*.sql changed since the database was made: 'stubs/start.sh reset' loads it again (and drops the data)"
        fi
        return
    fi
    log "creating database $DB"
    psql_db -d postgres -c "CREATE DATABASE $DB TEMPLATE template0" \
        -c "ALTER DATABASE $DB SET datestyle = 'iso, dmy'"
    psql_db -d "$DB" -f "$HERE/pg-helpers.sql"
    shopt -s nullglob
    local files=("$ROOT"/db/*.sql)
    shopt -u nullglob
    if [ ${#files[@]} -gt 0 ]; then
        mapfile -t files < <(printf '%s\n' "${files[@]}" | LC_ALL=C sort)
        log "loading the schema: ${files[*]#"$ROOT"/}"
        if ! dotnet "$RUN/bin/SqlServerStandIn.dll" load --pg "$PGCONN" "${files[@]}"; then
            psql_db -d postgres -c "DROP DATABASE $DB" || true
            die "the schema did not load (the database was dropped; fix the script and start again)"
        fi
    else
        log "no schema in db/*.sql: the database is empty"
    fi
    touch "$RUN/schema.loaded"
}

# ------------------------------------------------------------------ Kerberos
# Debian's krb5-kdc has no kadmin.local (that is krb5-admin-server), so principals are added with
# "kdb5_util load -update": each new principal gets a copy of the K/M entry's key, which is the
# master key, derived from $KM_PASSWORD with the salt "<REALM>KM"; ktutil writes the keytab
# from the same password and salt.
setup_kdc() {
    rm -rf "$KRB"; mkdir -p "$KRB"
    local host fqdn
    host=$(hostname 2>/dev/null || echo localhost)
    fqdn=$(hostname -f 2>/dev/null || echo "$host")
    cat >"$KRB/krb5.conf" <<EOF
# Kerberos client settings of the SQL Server stand-in (stubs/start.sh): KRB5_CONFIG
[libdefaults]
    default_realm = $REALM
    dns_lookup_kdc = false
    dns_lookup_realm = false
    rdns = false
    dns_canonicalize_hostname = false
    forwardable = true
    # tickets stay in the program's memory: nothing stale outlives a new KDC database
    default_ccache_name = MEMORY:
    default_client_keytab_name = FILE:$KRB/client.keytab
[realms]
    $REALM = {
        kdc = 127.0.0.1:$KDC_PORT
    }
[domain_realm]
    localhost = $REALM
    127.0.0.1 = $REALM
    $host = $REALM
    $fqdn = $REALM
EOF
    cat >"$KRB/kdc.conf" <<EOF
# KDC settings of the SQL Server stand-in (stubs/start.sh): KRB5_KDC_PROFILE
[kdcdefaults]
    kdc_listen = 127.0.0.1:$KDC_PORT
    kdc_tcp_listen = 127.0.0.1:$KDC_PORT
[realms]
    $REALM = {
        database_name = $KRB/principal
        key_stash_file = $KRB/stash
        acl_file = $KRB/kadm5.acl
        master_key_type = aes256-cts-hmac-sha1-96
        supported_enctypes = aes256-cts-hmac-sha1-96:normal
    }
[logging]
    kdc = FILE:$KRB/kdc.log
EOF
    export KRB5_CONFIG="$KRB/krb5.conf" KRB5_KDC_PROFILE="$KRB/kdc.conf"
    kdb5_util create -s -r "$REALM" -P "$KM_PASSWORD" >/dev/null
    kdb5_util dump "$KRB/all.dump"
    local key
    key=$(awk -F'\t' -v km="K/M@$REALM" '$7 == km { for (i = 1; i <= NF; i++) if ($i == "18") { print $(i+1) "\t" $(i+2); exit } }' "$KRB/all.dump")
    [ -n "$key" ] || die "no K/M key in the KDC dump"
    local princs=("prirevia@$REALM") h
    for h in localhost 127.0.0.1 "$host" "$fqdn"; do
        princs+=("MSSQLSvc/$h:$PORT@$REALM")
    done
    {
        echo "kdb5_util load_dump version 7"
        printf '%s\n' "${princs[@]}" | awk '!seen[$0]++' | while read -r p; do
            # princ, base length, name length, 0 tl-data, 1 key, no e-data, name, attributes,
            # max life, max renew, expiry, password expiry, last success/failure, failures,
            # key: version 1, kvno 1, aes256 (18), length + contents; e-data -1
            printf 'princ\t38\t%d\t0\t1\t0\t%s\t0\t86400\t604800\t0\t0\t0\t0\t0\t1\t1\t18\t%s\t-1;\n' "${#p}" "$p" "$key"
        done
    } >"$KRB/add.dump"
    kdb5_util load -update "$KRB/add.dump"
    rm -f "$KRB"/*.dump "$KRB"/*.dump_ok
    printf 'addent -password -p prirevia@%s -k 1 -e aes256-cts-hmac-sha1-96 -s %sKM\n%s\nwkt %s\nquit\n' \
        "$REALM" "$REALM" "$KM_PASSWORD" "$KRB/client.keytab" | ktutil >/dev/null
    [ -s "$KRB/client.keytab" ] || die "ktutil wrote no keytab"
    # a sign-in stand-in: the program may run as another user than this script
    chmod 644 "$KRB/client.keytab"
}

start_kdc() {
    if alive "$KRB/kdc.pid"; then
        log "KDC already runs (pid $(head -n1 "$KRB/kdc.pid"))"
        return
    fi
    port_open "$KDC_PORT" && die "port $KDC_PORT is taken by another program (set STANDIN_KDC_PORT)"
    setup_kdc
    KRB5_CONFIG="$KRB/krb5.conf" KRB5_KDC_PROFILE="$KRB/kdc.conf" krb5kdc -P "$KRB/kdc.pid"
    wait_port "$KDC_PORT" 20 || die "the KDC did not start (see $KRB/kdc.log)"
    log "KDC started on 127.0.0.1:$KDC_PORT (pid $(head -n1 "$KRB/kdc.pid")), realm $REALM"
}

stop_kdc() {
    if alive "$KRB/kdc.pid"; then
        kill "$(head -n1 "$KRB/kdc.pid")" && log "KDC stopped"
        rm -f "$KRB/kdc.pid"
    fi
}

# ------------------------------------------------------------------ the stand-in
build_standin() {
    local dll="$RUN/bin/SqlServerStandIn.dll" src="$HERE/SqlServerStandIn"
    if [ -s "$dll" ] && [ -z "$(find "$src" -maxdepth 1 -newer "$dll" \( -name '*.cs' -o -name '*.csproj' \))" ]; then
        return
    fi
    log "building the stand-in"
    dotnet build "$src/SqlServerStandIn.csproj" -c Release -o "$RUN/bin" -nologo -v q >"$RUN/build.log" 2>&1 \
        || { cat "$RUN/build.log" >&2; die "the stand-in did not build"; }
}

start_standin() {
    if alive "$RUN/standin.pid"; then
        log "stand-in already runs (pid $(head -n1 "$RUN/standin.pid"))"
        return
    fi
    port_open "$PORT" && die "port $PORT is taken by another program (set STANDIN_PORT)"
    local verbose=()
    [ "${STANDIN_VERBOSE:-}" = 1 ] && verbose=(--verbose)
    nohup dotnet "$RUN/bin/SqlServerStandIn.dll" serve --port "$PORT" --pg "$PGCONN" "${verbose[@]}" \
        >>"$RUN/standin.log" 2>&1 </dev/null &
    echo $! >"$RUN/standin.pid"
    wait_port "$PORT" 60 || { tail -n 20 "$RUN/standin.log" >&2; die "the stand-in did not start"; }
    log "stand-in started on 127.0.0.1:$PORT (pid $(head -n1 "$RUN/standin.pid")), log $RUN/standin.log"
}

stop_standin() {
    if alive "$RUN/standin.pid"; then
        kill "$(head -n1 "$RUN/standin.pid")" && log "stand-in stopped"
    fi
    rm -f "$RUN/standin.pid"
}

print_env() {
    echo "export KRB5_CONFIG=$KRB/krb5.conf"
    echo "export KRB5_CLIENT_KTNAME=$KRB/client.keytab"
    echo "# DataBase:Server = localhost,$PORT"
}

case "${1:-start}" in
    start)
        check_packages
        mkdir -p "$RUN"
        build_standin
        start_pg
        create_db
        start_kdc
        start_standin
        print_env
        ;;
    stop)
        PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n1 || true)
        stop_standin
        stop_kdc
        [ -n "$PGBIN" ] && stop_pg
        ;;
    reset)
        check_packages
        mkdir -p "$RUN"
        start_pg
        restart=0
        if alive "$RUN/standin.pid"; then stop_standin; restart=1; fi
        psql_db -d postgres -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)"
        build_standin
        create_db
        if [ "$restart" = 1 ]; then start_standin; fi
        ;;
    status)
        PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n1 || true)
        data=$(pg_data_dir)
        if [ -s "$data/postmaster.pid" ] && kill -0 "$(head -n1 "$data/postmaster.pid")" 2>/dev/null; then
            echo "PostgreSQL: running, 127.0.0.1:$PG_PORT, pid $(head -n1 "$data/postmaster.pid")"
        else echo "PostgreSQL: stopped"; fi
        alive "$KRB/kdc.pid" && echo "KDC: running, 127.0.0.1:$KDC_PORT, pid $(head -n1 "$KRB/kdc.pid")" || echo "KDC: stopped"
        alive "$RUN/standin.pid" && echo "stand-in: running, 127.0.0.1:$PORT, pid $(head -n1 "$RUN/standin.pid")" || echo "stand-in: stopped"
        ;;
    env) print_env ;;
    *) die "usage: $0 [start|stop|status|env|reset]" ;;
esac

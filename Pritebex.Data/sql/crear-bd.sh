#!/usr/bin/env bash
# Engega PostgreSQL si cal i crea la base de dades pritebex (usuari pritebex) a partir de pritebex.sql si no existeix.
# Amb --de-nou l'esborra abans i la torna a crear.
set -euo pipefail
cd "$(dirname "$0")"
pg_lsclusters -h | grep -q online || pg_ctlcluster 15 main start
PSQL="runuser -u postgres -- psql -q -v ON_ERROR_STOP=1"
[ "${1:-}" = "--de-nou" ] && $PSQL -c "DROP DATABASE IF EXISTS pritebex WITH (FORCE)"
$PSQL -c "DO \$\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'pritebex') THEN CREATE ROLE pritebex LOGIN PASSWORD 'pritebex'; END IF; END\$\$"
if [ -z "$($PSQL -tAc "SELECT 1 FROM pg_database WHERE datname = 'pritebex'")" ]; then
    $PSQL -c "CREATE DATABASE pritebex OWNER pritebex"
    PGPASSWORD=pritebex psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U pritebex -d pritebex -f pritebex.sql
fi

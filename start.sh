#!/usr/bin/env bash
# Starts the Sistema de Activos Fijos: MariaDB (loading db_pruebas when it is missing), the SQL Server
# stand-in (stubs/SqlServer) on port 1433, then the program under Mono.
# ./start.sh --servicios starts MariaDB and the stand-in only (used before the tests).
set -euo pipefail
cd "$(dirname "$0")"

if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
fi
if ! mariadb -e "USE db_pruebas" >/dev/null 2>&1; then
    cat ConeccionDataBase/sql/*.sql | mariadb
fi

dotnet build SistemaActivosFijos.sln -nologo -v q

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 1433 > /tmp/sqlserver-standin.log 2>&1 &
    for i in $(seq 1 50); do
        (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
        sleep 0.2
    done
fi

if [ "${1:-}" = "--servicios" ]; then
    exit 0
fi

cd SistemaActivosFijos/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    exec mono SistemaActivosFijos.exe
else
    exec xvfb-run -a mono SistemaActivosFijos.exe
fi

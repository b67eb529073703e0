#!/usr/bin/env bash
# Installs what Talranex needs (Debian), starts MariaDB, loads db/talranex.sql into the databases talranex
# and talranex_test, makes and trusts the SMTP stand-in's certificate, and builds Talranex.exe with update.exe.
set -e
cd "$(dirname "$0")/.."
packages="mono-complete libgdiplus xvfb xauth mariadb-server python3 python3-aiosmtpd openssl ca-certificates procps"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi

if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
    for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql <<'SQL'
CREATE DATABASE IF NOT EXISTS talranex;
DROP DATABASE IF EXISTS talranex_test;
CREATE DATABASE talranex_test;
CREATE USER IF NOT EXISTS 'talranex'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('talranex');
GRANT ALL PRIVILEGES ON talranex.* TO 'talranex'@'localhost';
GRANT ALL PRIVILEGES ON talranex_test.* TO 'talranex'@'localhost';
SQL
mysql talranex < db/talranex.sql
mysql talranex_test < db/talranex.sql

if [ ! -f /etc/talranex-smtp/key.pem ]; then
    mkdir -p /etc/talranex-smtp
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" -addext "subjectAltName=DNS:localhost" \
        -keyout /etc/talranex-smtp/key.pem -out /etc/talranex-smtp/cert.pem 2>/dev/null
    cp /etc/talranex-smtp/cert.pem /usr/local/share/ca-certificates/talranex-smtp.crt
    update-ca-certificates >/dev/null 2>&1
fi

dotnet build src/Talranex.csproj -nologo -v q
dotnet build stubs/update/update.csproj -nologo -v q -o src/bin/Debug/net48

#!/usr/bin/env bash
# Builds everything, starts the stand-in Lorvazo server on its own ports, runs the tests against it, stops it.
set -euo pipefail
cd "$(dirname "$0")"
pem=$(mktemp -u /tmp/lorvazo-test-XXXXXX.pem)
dotnet build stubs/LorvazoServer
dotnet stubs/LorvazoServer/bin/Debug/net10.0/LorvazoServer.dll --PublicPort=6443 --MainPort=6444 --CertificateFile="$pem" --Public:Seed=tests/Lorvazo.net.Tests/seed.json --Main:Seed=tests/Lorvazo.net.Tests/seed-main.json &
server=$!
trap 'kill $server; rm -f "$pem"' EXIT
for _ in $(seq 60); do
    [ -s "$pem" ] && curl -sf --cacert "$pem" https://localhost:6443/v1/socketserver > /dev/null && break
    sleep 1
done
SSL_CERT_FILE="$pem" LORVAZO_PUBLIC_SERVER=localhost:6443 LORVAZO_MAIN_SERVER=localhost:6444 dotnet test tests/Lorvazo.net.Tests

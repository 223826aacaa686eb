#!/usr/bin/env bash
# Builds the site, starts it on a fresh database (in a copy of the web root), runs all the tests
# against it, and stops it.
set -e
cd "$(dirname "$0")"
dotnet build site.csproj -nologo -v q
export WEBROOT=$(mktemp -d) SITE_URL=http://127.0.0.1:8180/
cp -r site/. "$WEBROOT"
rm -f "$WEBROOT"/App_Data/{site.db,local.config,error.log}
log=$(mktemp)
./start.sh 8180 > "$log" 2>&1 &
site=$!
trap 'kill $site; wait; rm -rf "$WEBROOT" "$log"' EXIT
for i in $(seq 120); do curl -sf -o /dev/null "${SITE_URL}home" && break; sleep 1; done
curl -sf -o /dev/null "${SITE_URL}home" || { cat "$log"; exit 1; }
dotnet test tests

#!/usr/bin/env bash
# Builds the site when needed, makes its SQLite database from the schema when it is absent, and
# serves it on 127.0.0.1:PORT (default 8080) through Mono's FastCGI server behind nginx.
# Ctrl-C stops both. WEBROOT serves another copy of the web root (the tests use one).
set -e
cd "$(dirname "$0")"
port=${1:-8080}
root=$(realpath "${WEBROOT:-site}")
dotnet build site.csproj -nologo -v q
[ -f "$root/App_Data/site.db" ] || sqlite3 "$root/App_Data/site.db" < "$root/App_Data/schema.sql"
printf '<appSettings>\n  <add key="WebAddy" value="http://127.0.0.1:%s/" />\n</appSettings>\n' "$port" > "$root/App_Data/local.config"

run=$(mktemp -d)
chmod 755 "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:$port;
    root $root;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$((port + 1));
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$((port + 1)) &
nginx -e stderr -c "$run/nginx.conf" &
echo "Serving http://127.0.0.1:$port/home (Ctrl-C stops)"
wait

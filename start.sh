#!/bin/sh
# Builds the program if needed, creates its database from db/ and the sample data when it is
# missing, and serves it at http://127.0.0.1:PORT/ (nginx in front of fastcgi-mono-server4).
# Usage: ./start.sh [PORT] [DATABASE]   (defaults: 8080, web/App_Data/polizas.db)
# Stop it with Ctrl-C.
set -e
PATH=$PATH:/usr/sbin
ROOT=$(cd "$(dirname "$0")" && pwd)
PORT=${1:-8080}
DB=${2:-$ROOT/web/App_Data/polizas.db}
case $DB in /*) ;; *) DB=$PWD/$DB ;; esac
FCGI_PORT=$((PORT + 1000))
RUN=$ROOT/.run/$PORT

dotnet build "$ROOT/src/polizas.csproj" -nologo -v q
if [ ! -f "$DB" ]; then
  mkdir -p "$(dirname "$DB")"
  cat "$ROOT/db/schema.sql" "$ROOT/stubs/sample-data.sql" | sqlite3 "$DB"
fi

# The web application: web.config and bin/ from web/, the data stores pointing at $DB.
mkdir -p "$RUN/app" "$RUN/nginx"
rm -rf "$RUN/app/bin" && ln -s "$ROOT/web/bin" "$RUN/app/bin"
sed -e "s|App_Data/polizas.db|$DB|g" -e "s|127.0.0.1:8080/|127.0.0.1:$PORT/|" -e "s|\"../db\"|\"$ROOT/db\"|" "$ROOT/web/web.config" > "$RUN/app/web.config"

cat > "$RUN/nginx/nginx.conf" <<CONF
daemon off;
pid "$RUN/nginx/nginx.pid";
error_log "$RUN/nginx/error.log";
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path "$RUN/nginx/body";
  fastcgi_temp_path "$RUN/nginx/fastcgi";
  proxy_temp_path "$RUN/nginx/proxy";
  uwsgi_temp_path "$RUN/nginx/uwsgi";
  scgi_temp_path "$RUN/nginx/scgi";
  types { application/vnd.openxmlformats-officedocument.spreadsheetml.sheet xlsx; }
  server {
    listen 127.0.0.1:$PORT;
    root "$RUN/app";
    location = / { return 302 /signin.aspx; }
    location ~ ^/(web\.config|bin/) { return 404; }
    location ~ \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF

fastcgi-mono-server4 /applications=/:"$RUN/app" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
FCGI_PID=$!
trap 'kill $FCGI_PID 2>/dev/null' EXIT INT TERM
echo "Serving http://127.0.0.1:$PORT/ (sign in at http://127.0.0.1:$PORT/signin.aspx)"
nginx -p "$RUN/nginx" -c "$RUN/nginx/nginx.conf"

#!/usr/bin/env bash
# Stand-in for IIS (not part of the product): serves an ASP.NET application folder on 127.0.0.1 with Debian's
# fastcgi-mono-server4 behind nginx, because Debian's xsp4 crashes at start on this Mono.
# Usage: stubs/iis.sh APP_FOLDER PORT [FASTCGI_PORT]   (runs in the foreground until stopped)
set -euo pipefail
app=$(cd "$1" && pwd)
port=$2
fcgi=${3:-$((port + 1000))}
run=$(mktemp -d "/tmp/iis-$port.XXXXXX")
chmod 755 "$run"   # the nginx workers write request bodies under it
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  uwsgi_temp_path $run/uwsgi;
  scgi_temp_path $run/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$port;
    root $app;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:"$fcgi" /printlog=false &
nginx -c "$run/nginx.conf" &
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT TERM INT
wait

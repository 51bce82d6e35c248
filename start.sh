#!/bin/bash
# Builds the site and starts it: MariaDB, fastcgi-mono-server4 serving 005_Website, and nginx on
# 127.0.0.1:$SITE_PORT (settings.sh). ./stop.sh stops them.
set -e
cd "$(dirname "$0")"
. ./settings.sh
dotnet build 005_Website/Website.csproj -nologo -v q
./start-db.sh
mkdir -p 005_Website/zhixinimages 005_Website/userresume "$DATA_DIR/nginx"
if [ ! -f "$DATA_DIR/fastcgi.pid" ] || ! kill -0 "$(cat "$DATA_DIR/fastcgi.pid")" 2>/dev/null; then
	MONO_IOMAP=all fastcgi-mono-server4 --applications=/:"$PWD/005_Website" --socket=tcp:127.0.0.1:$FASTCGI_PORT \
		--logfile="$DATA_DIR/fastcgi.log" --loglevels=Standard > "$DATA_DIR/fastcgi.out" 2>&1 &
	echo $! > "$DATA_DIR/fastcgi.pid"
fi
cat > "$DATA_DIR/nginx.conf" <<CONF
worker_processes 1;
pid $DATA_DIR/nginx.pid;
error_log $DATA_DIR/nginx/error.log;
events { worker_connections 64; }
http {
	access_log $DATA_DIR/nginx/access.log;
	client_body_temp_path $DATA_DIR/nginx/body;
	fastcgi_temp_path $DATA_DIR/nginx/fastcgi;
	proxy_temp_path $DATA_DIR/nginx/proxy;
	uwsgi_temp_path $DATA_DIR/nginx/uwsgi;
	scgi_temp_path $DATA_DIR/nginx/scgi;
	client_max_body_size 20m;
	server {
		listen 127.0.0.1:$SITE_PORT;
		root $PWD/005_Website;
		location / {
			index Default.aspx;
			fastcgi_index Default.aspx;
			fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
		}
	}
}
CONF
if [ -f "$DATA_DIR/nginx.pid" ] && kill -0 "$(cat "$DATA_DIR/nginx.pid")" 2>/dev/null; then
	nginx -c "$DATA_DIR/nginx.conf" -s reload
else
	nginx -c "$DATA_DIR/nginx.conf"
fi
# wait until the site answers (the first request compiles the page)
for i in $(seq 1 120); do
	python3 -c "import urllib.request; urllib.request.urlopen('http://127.0.0.1:$SITE_PORT/Default.aspx')" 2>/dev/null && break
	sleep 0.5
done
echo "site: http://127.0.0.1:$SITE_PORT/  (admin: http://127.0.0.1:$SITE_PORT/Admin/login.aspx)"

#!/usr/bin/env bash
# Serves the site at http://127.0.0.1:8080/Default.aspx
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:src/FrameWork /socket=tcp:127.0.0.1:9000 &
exec nginx -c "$PWD/nginx.conf"

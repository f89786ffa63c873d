#!/usr/bin/env bash
# Stand-in for the update feed 005 reads (Twitter RSS) and the changelog it links: serves this folder on 127.0.0.1.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=8111
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
up && exit 0
cd "$here"
setsid nohup python3 -m http.server --bind 127.0.0.1 "$port" >/tmp/feed-http.log 2>&1 < /dev/null &
for i in $(seq 50); do up && exit 0; sleep 0.1; done
echo "feed server did not start on 127.0.0.1:$port" >&2; exit 1

#!/usr/bin/env bash
# Stand-in for Usenet: Debian's inn2 on 127.0.0.1:119 (read/post from localhost without login), groups free.pt and alt.binaries.ftd, sample articles.
# Idempotent: installs, configures, starts and posts only what is missing. Run as root.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bin=/usr/lib/news/bin
export DEBIAN_FRONTEND=noninteractive

configure() { # prints "changed" when it edits a file
  local before after
  before=$(cat /etc/news/inn.conf /etc/news/incoming.conf | md5sum)
  for kv in domain:uspotted.test pathhost:uspotted.test server:127.0.0.1 bindaddress:127.0.0.1 artcutoff:0 nnrpdloadlimit:0 doinnwatch:false; do
    sed -i "/^#\?${kv%%:*}:/d" /etc/news/inn.conf
    echo "${kv%%:*}: ${kv#*:}" >> /etc/news/inn.conf
  done
  # localhost must be a reader (nnrpd), not the feed peer ME
  sed -i '/^peer ME {/,/^}/s/^/#/' /etc/news/incoming.conf
  after=$(cat /etc/news/inn.conf /etc/news/incoming.conf | md5sum)
  [ "$before" = "$after" ] || echo changed
}
running() { "$bin/ctlinnd" -s -t 5 mode >/dev/null 2>&1; }
start() {
  install -d -o news -g news -m 775 /run/news
  su news -s /bin/sh -c "$bin/rc.news" </dev/null >>/var/log/news/rc.news 2>&1
}

changed=""
if ! dpkg-query -W -f='${Status}' inn2 2>/dev/null | grep -q "ok installed"; then
  apt-get update -qq
  # the package's configure step fails until inn.conf has a domain: set it and configure again
  apt-get install -y -qq inn2 >/dev/null || true
  changed=$(configure)
  dpkg --configure -a
fi
changed="$changed$(configure)"
if [ -n "$changed" ] && running; then
  su news -s /bin/sh -c "$bin/rc.news stop" </dev/null >>/var/log/news/rc.news 2>&1
  while running; do sleep 1; done
fi
running || start
for i in $(seq 60); do
  (exec 3<>/dev/tcp/127.0.0.1/119 && head -c3 <&3 | grep -q 20) 2>/dev/null && break
  [ "$i" = 60 ] && { echo "inn2 does not answer on 127.0.0.1:119" >&2; exit 1; }
  sleep 1
done
for g in free.pt alt.binaries.ftd; do
  grep -q "^$g " /var/lib/news/active || "$bin/ctlinnd" -s newgroup "$g" y
done
python3 "$here/post-samples.py"

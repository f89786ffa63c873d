#!/usr/bin/env bash
# Starts the stand-in servers the program and the tests talk to (all on 127.0.0.1).
set -e
here=$(cd "$(dirname "$0")" && pwd)
"$here/nntp/setup.sh"
"$here/feed/serve.sh"

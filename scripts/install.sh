#!/bin/bash
# Installs what Debian must provide (run as root).
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-complete mono-fastcgi-server4 nginx postgresql sqlite3 gcc make >/dev/null

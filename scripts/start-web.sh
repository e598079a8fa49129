#!/usr/bin/env bash
# Builds and serves the web site on http://127.0.0.1:8080/ (nginx in front of fastcgi-mono-server4),
# with PostgreSQL started for the Database button. Stop it with: bash scripts/start-web.sh stop
source "$(dirname "$0")/common.sh"
if [ "${1:-}" = stop ]; then
    stop_site
    exit 0
fi
install_all
start_database
build_all
start_site
echo "Bladhus is served on http://127.0.0.1:$SITE_PORT/ (office: /WebFormHovedmenu.aspx, phone: /PhoneWeb/PhWebFormData.aspx)"

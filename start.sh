#!/usr/bin/env bash
# Starts the Campus Map Front End Tester under Mono on the display in DISPLAY, with the stand-in
# Campus Map site served on http://localhost/ (port 80, so run it as root). Chrome does not run as
# root, so from a root shell the program runs as the ordinary user "tester", made when missing.
set -eu
cd "$(dirname "$0")"
dotnet build src
python3 -m http.server 80 --bind 127.0.0.1 --directory stubs/campusmap >/dev/null 2>&1 &
site=$!
trap 'kill $site' EXIT
if [ "$(id -u)" = 0 ]; then
    id tester >/dev/null 2>&1 || useradd --create-home tester
    runuser -u tester -- mono src/bin/Debug/net48/CampusMapWebAppTest.exe
else
    mono src/bin/Debug/net48/CampusMapWebAppTest.exe
fi

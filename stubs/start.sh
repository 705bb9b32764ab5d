#!/usr/bin/env bash
# Starts the viewer against the broadcast site's stand-in: builds both, makes and trusts the
# stand-in's certificate, starts the stand-in on 127.0.0.1:18080 with the sample data of
# stubs/SiteStandIn/site.txt (account viewer@example.com / password, community co1000001
# with a running broadcast), builds the stand-ins for winmm.dll, the speech program and
# cmd.exe/vlc.exe/rtmpdump.exe, and runs the viewer with http_proxy pointing at the site's
# stand-in, LD_LIBRARY_PATH at the winmm stand-in and PATH at the cmd.exe stand-in's folder.
# Commands for the stand-in go to the FIFO stubs/run/site.in, for example:
#   echo "comment co1000001 1000002 こんにちは" > stubs/run/site.in
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/src" -v q -nologo >/dev/null
dotnet build "$root/stubs/SiteStandIn" -v q -nologo >/dev/null
dotnet build "$root/stubs/BouyomiChan" -v q -nologo >/dev/null
dotnet build "$root/stubs/HostPrograms" -v q -nologo >/dev/null
pfx="$("$root/stubs/cert.sh")"
mkdir -p "$root/stubs/winmm/bin"
gcc -shared -fPIC -o "$root/stubs/winmm/bin/libwinmm.so" "$root/stubs/winmm/winmm.c"

run="$root/stubs/run"
mkdir -p "$run"
[ -p "$run/site.in" ] || mkfifo "$run/site.in"
exec 3<>"$run/site.in"
mono "$root/stubs/SiteStandIn/bin/Debug/net48/SiteStandIn.exe" --proxy 18080 --cert "$pfx" <&3 >"$run/site.out" 2>"$run/site.log" &
site=$!
trap 'kill $site 2>/dev/null' EXIT
until grep -q ready "$run/site.out" 2>/dev/null; do sleep 0.2; done
echo "start co1000001 テスト放送" >&3

cd "$root/src/bin/Debug/net48"
PATH="$root/stubs/HostPrograms/bin/Debug/net48:$PATH" LD_LIBRARY_PATH="$root/stubs/winmm/bin" http_proxy=http://127.0.0.1:18080 MONO_IOMAP=all mono "$PWD/CommentViewer.exe"
# 再起動 and 再ログイン (Application.Restart) start a new instance and end this one: the stand-in
# stays up until no instance runs.
while pgrep -f "$PWD/CommentViewer.exe" >/dev/null; do sleep 1; done

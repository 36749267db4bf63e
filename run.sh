#!/usr/bin/env bash
# ./run.sh GALTENIX <command> [args] | ./run.sh UpdFlsDeCmp [args]
# Builds where needed, starts the stand-in server (stubs/StubServer) on 127.0.0.1 for the commands that
# call a remote service, then runs the program under Mono.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
program=${1:?usage: ./run.sh GALTENIX|UpdFlsDeCmp [args]}; shift
[ -d "$here/GALTENIX/bin" ] || dotnet build "$here/GALTENIX.slnx" >/dev/null
export MONO_IOMAP=all
case "$program ${1:-}" in
  "GALTENIX rss"*|"GALTENIX notice"*|"GALTENIX contents"*|"GALTENIX parts"*|UpdFlsDeCmp*)
    mono "$here/stubs/StubServer/bin/Debug/net48/StubServer.exe" "${STUB_PORT:-8765}" "${STUB_DATA:-$here/stubs/data}" &
    server=$!
    trap 'kill $server 2>/dev/null' EXIT
    sleep 1 ;;
esac
case "$program ${1:-}" in
  "GALTENIX contents"*|"GALTENIX parts"*)
    # The contents URL (HKLM <company>\<product>\standard, Mono's registry) points at the stand-in; the
    # user name "galtenix@" meets WebSet's rule for the contents host.
    csharp -e 'var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("software\\サンプル商事\\Buildvisor GALTENIX\\standard");
      k.SetValue("url_contents_primary", "http://galtenix@127.0.0.1:'"${STUB_PORT:-8765}"'/");' >/dev/null ;;
esac
# Every GALTENIX command: the install root (InstallPath under the same key) is /tmp/galtenix unless set.
[ "$program" != GALTENIX ] || csharp -e 'var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("software\\サンプル商事\\Buildvisor GALTENIX\\standard");
  if (k.GetValue("InstallPath") == null) k.SetValue("InstallPath", "/tmp/galtenix");' >/dev/null
exe=$(ls "$here"/*/bin/Debug/net48/"$program".exe | head -n 1)
mono "$exe" "$@"

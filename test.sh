#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb; installs Mono and Xvfb first where missing.
set -euo pipefail
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v gcc >/dev/null || need+=(gcc)
[ -e /usr/lib/x86_64-linux-gnu/libsqlite3.so.0 ] || [ -e /usr/lib/aarch64-linux-gnu/libsqlite3.so.0 ] || need+=(libsqlite3-0)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi
export MONO_IOMAP=all
dotnet build GALTENIX.slnx
xvfb-run -a dotnet test tests/Tests.csproj --no-build

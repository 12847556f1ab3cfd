#!/usr/bin/env bash
# Builds Sylabex.Teaching with its stand-ins, starts the data server stand-in (and Xvfb where there is
# no display), then runs the tests (`bash run.sh test`) or starts the program (`bash run.sh start`),
# and stops what it started (a start leaves the data server serving). Installs Mono, Xvfb, xauth
# and espeak-ng from Debian's packages when missing.
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:?usage: bash run.sh test|start}

need=()
for tool in mono:mono-complete Xvfb:xvfb xauth:xauth espeak-ng:espeak-ng; do
  command -v "${tool%%:*}" >/dev/null || need+=("${tool#*:}")
done
if ((${#need[@]})); then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi

dotnet build -c Release -v q -nologo stubs/DataServer
dotnet build -c Release -v q -nologo tests/Sylabex.Teaching.Tests

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if ! (echo > /dev/tcp/127.0.0.1/18088) 2>/dev/null; then
  mono stubs/DataServer/bin/Release/net48/DataServer.exe stubs/DataServer/seed.json &
  # The tests stop it; a start leaves it serving, for the next start too.
  [[ $mode == start ]] || pids+=($!)
fi
xsocket=
if [[ -z ${DISPLAY:-} ]]; then
  Xvfb :77 -screen 0 1280x800x24 -nolisten tcp & pids+=($!)
  export DISPLAY=:77 xsocket=/tmp/.X11-unix/X77
fi
for _ in $(seq 50); do
  (echo > /dev/tcp/127.0.0.1/18088) 2>/dev/null && [[ -z $xsocket || -e $xsocket ]] && break
  sleep 0.2
done
export PATH="$PWD/stubs:$PATH"

case $mode in
  test) mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
          tests/Sylabex.Teaching.Tests/bin/Release/net48/Sylabex.Teaching.Tests.dll -parallel none ;;
  # Mono names another process after its binary: run under a copy named as the exe, so that the
  # program's one-instance check finds a running copy.
  start) mkdir -p /tmp/sylabex && cp -u "$(readlink -f "$(command -v mono)")" /tmp/sylabex/Sylabex.Teaching
         /tmp/sylabex/Sylabex.Teaching src/bin/Release/net48/Sylabex.Teaching.exe ;;
esac

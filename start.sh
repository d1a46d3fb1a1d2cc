#!/usr/bin/env bash
# Starts the stand-in server (stubs/ApiServer) and the program against it, from the program's output folder.
set -e
cd "$(dirname "$0")"
dotnet build ZalreVex.sln -v q -nologo
PORT=${PORT:-5080}
URL=http://127.0.0.1:$PORT
export ZALREVEX_API_PATH=$URL ZALREVEX_API_LOG_PATH=$URL/v1/ ZALREVEX_SOCKET_PATH=ws://127.0.0.1:$PORT \
       ZALREVEX_DOWNLOAD_PATH=$URL/ ZALREVEX_IP_PATH=$URL/ip MONO_IOMAP=all
# With no sound card Mono's SoundPlayer never ends a sound (each spins a thread): ALSA's null device takes them.
if ! grep -qs '^ *[0-9]' /proc/asound/cards; then
    printf 'pcm.!default { type null }\n' > "${TMPDIR:-/tmp}/zalrevex-null-alsa.conf"
    export ALSA_CONFIG_PATH="${TMPDIR:-/tmp}/zalrevex-null-alsa.conf"
fi
dotnet stubs/ApiServer/bin/Debug/net10.0/ApiServer.dll --urls $URL &
server=$!
trap 'kill $server' EXIT
until curl -s $URL/status.json > /dev/null; do sleep 0.5; done
cd src/bin/Debug/net48
LC_ALL=ko_KR.UTF-8 mono ZalreVex.exe

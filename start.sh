#!/bin/bash
# Runs the built program with its stand-ins; builds nothing. Starts the web stand-in
# (stubs/web/server.py) on 127.0.0.1:${WEB_STANDIN_PORT:-8765} and points http_proxy at it,
# sets the GB2312 locale, puts the shutdown stand-in (stubs/bin) first on PATH, installs the
# mailer stand-in in the output folder, then runs "mono VELDATOR.exe" there with the arguments
# given. The web stand-in is stopped when the program ends.
ROOT=$(cd "$(dirname "$0")" && pwd)
OUT="$ROOT/src/bin/Debug"
if [ ! -f "$OUT/VELDATOR.exe" ]; then
    echo "start.sh: $OUT/VELDATOR.exe is missing; build the program first (src/VELDATOR.csproj)." >&2
    exit 1
fi

PORT=${WEB_STANDIN_PORT:-8765}
if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
    echo "start.sh: port $PORT is already in use; set WEB_STANDIN_PORT to a free port." >&2
    exit 1
fi
python3 "$ROOT/stubs/web/server.py" --port "$PORT" &
WEB_PID=$!
trap 'kill "$WEB_PID" 2>/dev/null' EXIT
tries=0
until (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; do
    tries=$((tries + 1))
    if ! kill -0 "$WEB_PID" 2>/dev/null || [ "$tries" -gt 100 ]; then
        echo "start.sh: the web stand-in on port $PORT did not start (port in use?)" >&2
        exit 1
    fi
    sleep 0.1
done

export http_proxy="http://127.0.0.1:$PORT/" HTTP_PROXY="http://127.0.0.1:$PORT/"
export LANG=zh_CN.GB2312 LC_ALL=zh_CN.GB2312
export PATH="$ROOT/stubs/bin:$PATH"
"$ROOT/stubs/mailer/install.sh" "$OUT" || exit 1

cd "$OUT" && mono VELDATOR.exe "$@"
# After 清空数据库 the program restarts itself as a new process: keep the stand-ins until it ends.
while pgrep -f "$OUT/VELDATOR.exe" > /dev/null; do sleep 1; done

# Sourced by run.sh and tests/run.sh: starts the stand-ins the program needs on this machine.
# - stubs/Server: the platform's web servers, reached through http_proxy (Mono's WebClient honours it);
# - stubs/browser: the desktop's browser (xdg-open), which records what it was asked to open;
# - Xvfb when there is no display; MONO_IOMAP=all for the code's backslash paths.
# libwininet.so (stubs/wininet) is built beside the exe by the build.
ZALNERIA_PORT=${ZALNERIA_PORT:-8765}
export ZALNERIA_SERVER_LOG=${ZALNERIA_SERVER_LOG:-/tmp/zalneria-server-$ZALNERIA_PORT.log}
dotnet stubs/Server/bin/Debug/net10.0/Server.dll $ZALNERIA_PORT --log "$ZALNERIA_SERVER_LOG" >/dev/null 2>&1 &
ZALNERIA_SERVER_PID=$!
trap 'kill $ZALNERIA_SERVER_PID ${ZALNERIA_XVFB_PID:-} 2>/dev/null' EXIT
export http_proxy=http://127.0.0.1:$ZALNERIA_PORT no_proxy=localhost
export MONO_IOMAP=all
export PATH="$PWD/stubs/browser:$PATH"
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &
    ZALNERIA_XVFB_PID=$!
    export DISPLAY=:99
fi
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/$ZALNERIA_PORT) 2>/dev/null && break
    sleep 0.2
done

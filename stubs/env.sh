# Sourced by run.sh and tests/run.sh: starts the stand-ins the program needs on this machine.
# - stubs/Server: the platform's web servers, reached through http_proxy (Mono's WebClient honours it);
# - stubs/browser: the desktop's browser (xdg-open), which records what it was asked to open, and
#   shellopen.c, preloaded into what runs from here, which hands Process.Start(address, document or
#   folder) to it (Mono here finds xdg-open but never runs it);
# - Xvfb when there is no display; MONO_IOMAP=all for the code's backslash paths;
# - the desktop's window manager and tray (openbox, trayer) where the display has no window
#   manager: minimising, maximising and the tray icon need them.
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
for i in $(seq 50); do
    xwd -root -silent >/dev/null 2>&1 && break
    sleep 0.1
done
if command -v openbox >/dev/null && command -v trayer >/dev/null; then
    openbox >/dev/null 2>&1 &
    ZALNERIA_WM_PID=$!
    sleep 0.5
    if kill -0 $ZALNERIA_WM_PID 2>/dev/null; then
        trayer --edge bottom --align right --widthtype request --height 24 >/dev/null 2>&1 &
        ZALNERIA_TRAY_PID=$!
    else
        ZALNERIA_WM_PID=
    fi
fi
trap 'kill $ZALNERIA_SERVER_PID ${ZALNERIA_XVFB_PID:-} ${ZALNERIA_WM_PID:-} ${ZALNERIA_TRAY_PID:-} 2>/dev/null; wait' EXIT
mkdir -p stubs/browser/bin
[ stubs/browser/bin/libshellopen.so -nt stubs/browser/shellopen.c ] || cc -shared -fPIC -o stubs/browser/bin/libshellopen.so stubs/browser/shellopen.c -ldl
export LD_PRELOAD="$PWD/stubs/browser/bin/libshellopen.so"

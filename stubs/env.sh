# Sourced by stubs/start.sh and tests/run.sh: what TeldaTia needs to run here under Mono, with the stand-ins.
# Builds the Win32 stand-in library, trusts the reader service's certificate, sets Mono's environment and
# starts the card gateway stand-in (stopped when the calling script ends). Run after `dotnet build TeldaTia.sln`.
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
mkdir -p "$root/stubs/win32/bin"
gcc -shared -fPIC -O2 -o "$root/stubs/win32/bin/libkernel32.so" "$root/stubs/win32/win32.c"
cp "$root/stubs/win32/bin/libkernel32.so" "$root/stubs/win32/bin/libntdll.so"
bash "$root/stubs/gateway/trust-cert.sh"

# kernel32 calls are answered inside the Mono process (LD_PRELOAD), ntdll calls by libntdll.so.
export LD_PRELOAD="$root/stubs/win32/bin/libkernel32.so"
export LD_LIBRARY_PATH="$root/stubs/win32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export MONO_IOMAP=all
# Mono's WebBrowser loads the browser engine stand-in (mono-webkit.dll) from MONO_PATH.
export MONO_BROWSER_ENGINE=webkit
export MONO_PATH="$root/stubs/mono-webkit/bin/Debug/net48"

if (exec 3<>/dev/tcp/127.0.0.1/8030) 2>/dev/null; then
    echo "Port 8030 is in use: stop the gateway stand-in that runs there first." >&2
    exit 1
fi
mono "$root/stubs/gateway/bin/Debug/net48/TeldaTiaGateway.exe" > "${TMPDIR:-/tmp}/teldatia-gateway.log" 2>&1 &
gateway_pid=$!
trap 'kill $gateway_pid 2>/dev/null' EXIT
trap 'exit 130' INT TERM
for i in $(seq 100); do
    (exec 3<>/dev/tcp/127.0.0.1/8030) 2>/dev/null && break
    sleep 0.2
done

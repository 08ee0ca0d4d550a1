# Sourced (bash) by ./start and ./test: the Windows stand-ins of stubs/ for Mono. Builds
# libuser32.so, libkernel32.so and reg.exe when missing or older than their source, puts stubs/
# first on PATH and LD_LIBRARY_PATH, preloads libkernel32.so (Mono sends kernel32.dll imports to
# __Internal), sets windir and creates the HKCU Run key in Mono's registry of this $HOME.
stubs="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
[ "$stubs/libuser32.so" -nt "$stubs/user32.c" ] || gcc -shared -fPIC -o "$stubs/libuser32.so" "$stubs/user32.c" -lX11 || return 1
[ "$stubs/libkernel32.so" -nt "$stubs/kernel32.c" ] || gcc -shared -fPIC -o "$stubs/libkernel32.so" "$stubs/kernel32.c" || return 1
[ "$stubs/reg.exe" -nt "$stubs/reg.cs" ] || mcs -nologo -out:"$stubs/reg.exe" "$stubs/reg.cs" || return 1
export PATH="$stubs:$PATH"
export LD_LIBRARY_PATH="$stubs${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export LD_PRELOAD="$stubs/libkernel32.so${LD_PRELOAD:+ $LD_PRELOAD}"
export windir=/usr
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"

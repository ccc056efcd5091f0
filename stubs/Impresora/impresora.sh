#!/bin/sh
# Stand-in for Mobile Business' ticket printer (003_MobileBusiness): the serial port named in configuracion.puerto.
# Builds the ioctl preload (bin/ioctl_pty.so, so that Mono's SerialPort can open a pseudo-terminal) and starts a socat
# pseudo-terminal pair: the program prints to <folder>/printer, and what it printed is read from <folder>/host.
# Usage: stubs/Impresora/impresora.sh [folder]     (default /tmp/impresora; stop it with Ctrl-C)
#   then: UPDATE configuracion SET puerto = '<folder>/printer', imprimirventa = 1, ...
#         LD_PRELOAD=$PWD/stubs/Impresora/bin/ioctl_pty.so xvfb-run -a mono 003_MobileBusiness/bin/Debug/net48/MobileBusiness.exe db user
#         cat <folder>/host
set -e
aqui=$(cd "$(dirname "$0")" && pwd)
carpeta=${1:-/tmp/impresora}
mkdir -p "$carpeta"
mkdir -p "$aqui/bin"
[ "$aqui/bin/ioctl_pty.so" -nt "$aqui/ioctl_pty.c" ] || gcc -shared -fPIC -o "$aqui/bin/ioctl_pty.so" "$aqui/ioctl_pty.c" -ldl
echo "printer: $carpeta/printer   host: $carpeta/host   preload: $aqui/bin/ioctl_pty.so"
exec socat -d -d pty,raw,echo=0,link="$carpeta/printer" pty,raw,echo=0,link="$carpeta/host"

#!/bin/sh
# Provides the Windows Installer stand-in (out/Installer/Installer.exe, see Installer/Installer.cs) at
# /msiexec.exe, where 007_Uninstall starts it under Mono, for one command only: the command runs in a private
# mount namespace whose root directory is an overlay holding msiexec.exe, with every folder of the real root
# bound back in; nothing is written to the machine's root. Needs root (unshare -m).
# Usage: stubs/with-msiexec.sh COMMAND [ARGUMENT...]
set -e
stub=$(cd "$(dirname "$0")/.." && pwd)/out/Installer/Installer.exe
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
trap exit INT TERM HUP
unshare -m sh -ec '
tmp=$1 stub=$2 wd=$3; shift 3
mount -t tmpfs tmpfs "$tmp"
mkdir "$tmp/up" "$tmp/work" "$tmp/root"
cp "$stub" "$tmp/up/msiexec.exe"
mount -t overlay overlay -o "lowerdir=/,upperdir=$tmp/up,workdir=$tmp/work" "$tmp/root"
for d in /*/; do [ -L "${d%/}" ] || mount --rbind "$d" "$tmp/root$d"; done
exec chroot "$tmp/root" sh -c "cd \"\$0\" && exec \"\$@\"" "$wd" "$@"
' sh "$tmp" "$stub" "$PWD" "$@"

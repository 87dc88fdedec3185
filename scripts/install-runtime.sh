#!/usr/bin/env bash
# Installs what a new machine lacks to run the library: Debian's Mono (64-bit class libraries)
# and, beside it, the 32-bit Mono runtime with a 32-bit libgdiplus under /opt/mono32, because the
# engine keeps pointers in 32-bit ints. Safe to run again: it skips what is already there.
set -euo pipefail
M32=/opt/mono32
SUDO=""; [ "$(id -u)" -eq 0 ] || SUDO=sudo
case "$(dpkg --print-architecture)" in
  arm64) A32=armhf ;;
  amd64) A32=i386 ;;
  *) A32=$(dpkg --print-architecture) ;;
esac
if [ -x $M32/usr/bin/mono-sgen ] && [ -f $M32/usr/lib/libgdiplus.so.0 ] && [ -d /usr/lib/mono/4.5 ]; then
  exit 0
fi
export DEBIAN_FRONTEND=noninteractive
$SUDO apt-get update -qq
$SUDO apt-get install -y -qq --no-install-recommends mono-devel libmono-system-drawing4.0-cil >/dev/null
if ! dpkg --print-foreign-architectures | grep -qx "$A32"; then
  $SUDO dpkg --add-architecture "$A32"
fi
$SUDO apt-get update -qq
pkgs=""
for p in libc6 libgcc-s1 zlib1g libgssapi-krb5-2 libcairo2 libexif12 libfontconfig1 libgif7 \
         libglib2.0-0 libharfbuzz0b libjpeg62-turbo libpango-1.0-0 libpangocairo-1.0-0 \
         libpng16-16 libtiff6 libx11-6; do pkgs="$pkgs $p:$A32"; done
$SUDO apt-get install -y -qq --no-install-recommends $pkgs >/dev/null
tmp=$(mktemp -d); chmod 755 "$tmp"
(cd "$tmp" && apt-get download -qq mono-runtime-sgen:$A32 mono-runtime-common:$A32 libgdiplus:$A32)
$SUDO mkdir -p $M32
for d in "$tmp"/*.deb; do $SUDO dpkg-deb -x "$d" $M32; done
rm -rf "$tmp"
$SUDO sed -i 's#\$mono_libdir#/opt/mono32/usr/lib#g' $M32/etc/mono/config

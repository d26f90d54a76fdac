#!/usr/bin/env bash
# Sets up a 32-bit Mono runtime in <repo>/.mono32 from Debian's packages
# (armhf on arm64, i386 on amd64). Idempotent; run as root. Use it via scripts/mono32.
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
dir="$root/.mono32"
export DEBIAN_FRONTEND=noninteractive

case "$(dpkg --print-architecture)" in
  arm64) arch=armhf ;;
  amd64) arch=i386 ;;
  *) echo "setup-mono32: unsupported architecture $(dpkg --print-architecture)" >&2; exit 1 ;;
esac

updated=
apt_update() { [ -n "$updated" ] || { apt-get update -qq; updated=1; }; }
missing() { # prints the given packages that are not installed
  for p in "$@"; do
    dpkg-query -W -f='${Status}\n' "$p" 2>/dev/null | grep -q '^install ok installed$' || echo "$p"
  done
}

# Managed libraries and facades (shared by both bitnesses).
if [ -n "$(missing mono-devel)" ]; then
  apt_update
  apt-get install -y -qq mono-devel >/dev/null
fi

# Native 32-bit libraries the runtime needs.
if ! dpkg --print-foreign-architectures | grep -qx "$arch"; then
  dpkg --add-architecture "$arch"
  updated=  # the package lists must be read again for the new architecture
fi
libs=$(missing "libc6:$arch" "libgcc-s1:$arch" "libgssapi-krb5-2:$arch" "zlib1g:$arch")
if [ -n "$libs" ]; then
  apt_update
  apt-get install -y -qq $libs >/dev/null
fi

# The 32-bit runtime itself, unpacked beside (not installed over) the native one.
config="$dir/etc/mono/config"
if [ ! -x "$dir/usr/bin/mono-sgen" ] || ! grep -qF "$dir/usr/lib/" "$config" 2>/dev/null; then
  tmp=$(mktemp -d)
  trap 'rm -rf "$tmp"' EXIT
  rm -rf "$dir"
  (cd "$tmp" && { apt-get download -qq "mono-runtime-sgen:$arch" "mono-runtime-common:$arch" 2>/dev/null ||
                  { apt_update; apt-get download -qq "mono-runtime-sgen:$arch" "mono-runtime-common:$arch"; }; })
  for deb in "$tmp"/*.deb; do dpkg -x "$deb" "$dir"; done
  sed -i "s|\$mono_libdir|$dir/usr/lib|g" "$config"
fi


#!/usr/bin/env bash
# Makes the certificate that the broadcast site's stand-in answers https with, once per user
# (in ~/.local/share/site-stand-in/, outside the checkout), trusts it for that user with Mono's
# cert-sync --user, and prints the path of its .pfx.
set -euo pipefail
dir="${XDG_DATA_HOME:-$HOME/.local/share}/site-stand-in"
mkdir -p "$dir"
if [ ! -f "$dir/site.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout "$dir/key.pem" -out "$dir/cert.pem" \
    -subj "/O=site stand-in $(date +%s)/CN=secure.nicovideo.jp" \
    -addext "subjectAltName=DNS:secure.nicovideo.jp,DNS:secure-dcdn.cdn.nimg.jp" 2>/dev/null
  openssl pkcs12 -export -out "$dir/site.pfx" -inkey "$dir/key.pem" -in "$dir/cert.pem" -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
fi
cert-sync --quiet --user "$dir/cert.pem" >&2
echo "$dir/site.pfx"

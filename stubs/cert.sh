#!/usr/bin/env bash
# Makes the certificate that the broadcast site's stand-in answers https with (stubs/cert/,
# not kept in git), and trusts it for the user who runs the viewer (Mono's cert-sync --user).
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir"
if [ ! -f "$dir/site.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout "$dir/key.pem" -out "$dir/cert.pem" \
    -subj "/CN=secure.nicovideo.jp" \
    -addext "subjectAltName=DNS:secure.nicovideo.jp,DNS:secure-dcdn.cdn.nimg.jp" 2>/dev/null
  openssl pkcs12 -export -out "$dir/site.pfx" -inkey "$dir/key.pem" -in "$dir/cert.pem" -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
fi
cert-sync --quiet --user "$dir/cert.pem"

#!/bin/sh
# Stand-in for the card gateway (the ObviRen web service, the hosted payment page and the Verifone reader service),
# for running TeldaTia here: makes the reader service's self-signed localhost certificate (localhost.crt, .key, .pfx,
# never committed) if it is missing, and has this machine, Mono included, trust it. Runs as root.
set -e
cd "$(dirname "$0")"
if [ ! -f localhost.pfx ] || [ ! -f localhost.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout localhost.key -out localhost.crt 2>/dev/null
    # Mono reads PKCS#12 made with 3DES and SHA-1, not OpenSSL 3's AES default.
    openssl pkcs12 -export -in localhost.crt -inkey localhost.key -out localhost.pfx -passout pass:teldatia-gateway \
        -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
fi
cp localhost.crt /usr/local/share/ca-certificates/teldatia-gateway-localhost.crt
update-ca-certificates >/dev/null 2>&1
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt

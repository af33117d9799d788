#!/usr/bin/env bash
# Test and demo helper, not part of the program: makes a SoftHSM2 token that stands in for an
# e-signature smart card. The token holds an RSA key pair and a self-signed certificate whose key
# usage allows digital signatures.
#
#   make-token.sh <folder> [label] [pin]
#
# Everything goes under <folder>; the last line printed is the SOFTHSM2_CONF to export.
set -euo pipefail
dir=$(mkdir -p "$1" && cd "$1" && pwd)
label=${2:-EFatura Test}
pin=${3:-1234}
module=${PKCS11_MODULE:-/usr/lib/softhsm/libsofthsm2.so}

mkdir -p "$dir/tokens"
printf 'directories.tokendir = %s/tokens\nobjectstore.backend = file\nlog.level = ERROR\n' "$dir" > "$dir/softhsm2.conf"
export SOFTHSM2_CONF="$dir/softhsm2.conf"

softhsm2-util --init-token --free --label "$label" --pin "$pin" --so-pin "$pin$pin" >/dev/null
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$label/O=EFatura" \
  -addext "keyUsage=critical,digitalSignature,nonRepudiation" \
  -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
openssl pkcs8 -topk8 -nocrypt -in "$dir/key.pem" -out "$dir/key.p8"
openssl x509 -in "$dir/cert.pem" -outform DER -out "$dir/cert.der"
softhsm2-util --import "$dir/key.p8" --token "$label" --label "$label Key" --id 01 --pin "$pin" >/dev/null
pkcs11-tool --module "$module" --token-label "$label" --login --pin "$pin" \
  --write-object "$dir/cert.der" --type cert --label "$label Certificate" --id 01 >/dev/null

echo "export SOFTHSM2_CONF=$dir/softhsm2.conf"

#!/usr/bin/env bash
# Builds the stand-ins and serves them at http://127.0.0.1:8091 in the background: nginx in front
# of fastcgi-mono-server4. Their process ids go to stubs/pids; `kill $(cat stubs/pids)` stops them.
set -e
cd "$(dirname "$0")"
dotnet build Stubs.csproj -nologo -v q
run=$(mktemp -d)
sed "s|@SITE@|$PWD|; s|@RUN@|$run|" nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:9091 > "$run/fastcgi.log" 2>&1 &
echo $! > pids
nginx -e "$run/error.log" -c "$run/nginx.conf" &
echo $! >> pids
for asmx in */*.asmx; do
    for try in $(seq 120); do
        curl -sf -o /dev/null "http://127.0.0.1:8091/$asmx?wsdl" && continue 2
        sleep 1
    done
    echo "stubs/$asmx did not answer; the logs are in $run" >&2
    exit 1
done

#!/usr/bin/env bash
dotnet build -v q || exit 1
u=http://127.0.0.1:5081 p=0 f=0
dotnet bin/Debug/net10.0/LightSpeed.dll --urls $u >/dev/null & trap "kill $!" EXIT
curl -s --retry 9 --retry-connrefused $u >/dev/null
t() { [[ $(curl -sf $u$1) == $2 ]] && ((++p)) || { ((++f)); echo "FAIL: $1"; }; }
t /stores/s1 '*href="/stores/s1/lightspeed"*'
t /stores/s1/lightspeed '<h1>Lightspeed HQ</h1>*'
t / '<ul>!(*Lightspeed*)'
echo "$p passed, $f failed"
[ $f = 0 ]

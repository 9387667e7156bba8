#!/usr/bin/env bash
cd "$(dirname "$0")"
setsid ./run.sh &>/dev/null &
trap 'kill -- -$!' EXIT
B=http://127.0.0.1:8080 J=$(mktemp) P=$(mktemp) pass=0 fail=0
for i in {1..60}; do curl -sfo /dev/null $B/Default.aspx && break; sleep 1; done
get() { curl -s -b $J -c $J $B/$1 >$P; }
val() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\).*/\1/p" $P; }
post() { curl -s -b $J -c $J -D - -o /dev/null $B/$1 --data-urlencode __VIEWSTATE="$(val __VIEWSTATE)" --data-urlencode __EVENTVALIDATION="$(val __EVENTVALIDATION)" -d "$2"; }
check() { if eval "$2"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
visitor='get Default.aspx; ! grep -q "Xin chào\|ctl00_lnk\|ctl00_tbl" $P'
check visitor "$visitor"
get Login.aspx; post Login.aspx "txtUserName=An&btnLogin=x" >/dev/null
check "signed in" 'get Default.aspx; [ $(grep -o "Xin chào An\|ctl00_lnk\|ctl00_tbl" $P | wc -l) = 4 ]'
check "change password" 'post Default.aspx "__EVENTTARGET=ctl00\$lnkChangPass" | grep -q "^Location: /ChangePass.aspx"'
check "sign out" 'post Default.aspx "__EVENTTARGET=ctl00\$lnkSignOut" | grep -q "^Location: /Login.aspx"'
check "signed out" "$visitor"
echo "$pass passed, $fail failed"
[ $fail = 0 ]

#!/usr/bin/env bash
# Builds both programs, starts them under Mono as a user does and checks what they print.
set -u
cd "$(dirname "$0")"
dotnet build -v q TestExecutePath && dotnet build -v q TestExecutePath.Startup || exit 1
export LANG=C.UTF-8
root=$(pwd -P) tmp=$(mktemp -d) passed=0 failed=0
d=$root/TestExecutePath.Startup/bin/Debug
after() { grep -A1 "^$1:" <<< "$out" | sed -n 2p; }
t() { if [ "$1" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); printf 'FAIL: %s\n%s\n' "$2" "$out"; fi; }

out=$(cd "$tmp" && mono "$root/TestExecutePath/bin/Debug/TestExecutePath.exe" < /dev/null | tr -d '\r')
[ "$(after Environment.CurrentDirectory)" = "$tmp" ] && [ "$(after AppDomain.CurrentDomain.BaseDirectory)" = "$root/TestExecutePath/bin/Debug/" ]
t $? "TestExecutePath started from another folder"

out=$(cd "$d" && mono TestExecutePath.Startup.exe < /dev/null | tr -d '\r')
grep -qx 启动成功 <<< "$out" && [ "$(after Environment.CurrentDirectory)" = "$d" ]
t $? "Startup started in its bin/Debug"

out=$(cd "$tmp" && mono "$d/TestExecutePath.Startup.exe" < /dev/null)
! grep -q 启动成功 <<< "$out" && [ -n "$(sed -n 2p <<< "$out")" ]
t $? "Startup started from another folder"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]

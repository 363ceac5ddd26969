#!/bin/sh
# Types input into the built program and checks the last line it prints.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -o out -v q || exit 1
pass=0 fail=0
check() { # input, expected last line
  got=$(printf '%b' "$1" | dotnet out/BinarySearch.dll 2>/dev/null | tail -n 1)
  if [ "$got" = "$2" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: input '$1' gave '$got', want '$2'"; fi
}
check '5\n1\n3\n5\n7\n9\n7\n' 3
check '5\n1\n3\n5\n7\n9\n3\n' 1
check '5\n1\n3\n5\n7\n9\n4\n' -1
check '0\n4\n' -1
out=$(printf '%b' '-1\n' | dotnet out/BinarySearch.dll 2>/dev/null); status=$?
if [ $status -ne 0 ] && [ "$(echo "$out" | tail -n 1)" = "Enter array lenght: " ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: negative length gave status $status, '$out'"; fi
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]

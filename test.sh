#!/usr/bin/env bash
# Builds the program, runs it in a pseudo-terminal (script), types two words and lengths, and checks the waves.
cd "$(dirname "$0")" && dotnet build -v q -nologo || exit 1
out=$(printf 'ab\n6\nxc\nq\n' | timeout 10 script -qec bin/Debug/net10.0/ImprovedWordWave /dev/null 2>/dev/null | tr -d '\r')
pass=0 fail=0
check() { if [[ $out == *"$2"* ]]; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
check 'ab with length 6' $'Length: 6\nab\nabab\nababab\nabab\nab\n'
rows=; for n in {1..10} {9..1}; do rows+=$(printf "%${n}s" | tr ' ' c)$'\n'; done
check 'length not a number gives 20' $'Length: q\n'"$rows"
echo "$pass passed, $fail failed"
((fail == 0))

#!/usr/bin/env bash
# Runs the built program on small files and checks its output and exit code.
t=$(mktemp -d); dotnet build "$(dirname "$0")/../src" -o "$t/b" -v q -nologo || exit 1
printf '1> a\n2> b\n3> c\n' > "$t/f"; printf '2>\n1> 2>\n3>\n2>\n' > "$t/g"
p=0 f=0
check() { # name, expected output, expected exit, args
  o=$(dotnet "$t/b/CheckSequence.dll" "${@:4}"); r=$?
  if [ "$o" = "$2" ] && [ $r = $3 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $1: '$o' $r"; fi
}
check usage 'CheckSequence [filename] [ItemCount]' 0
check sequence '1 2 3 ' 0 "$t/f" 3
check count '1 2 3 ' 1 "$t/f" 2
check order '1 2 ' 0 "$t/g" 2
echo "$p passed, $f failed"; [ $f = 0 ]

#!/bin/bash
cd "$(dirname "$0")/.."
dotnet build src -v q >/dev/null || exit 1
pass=0 fail=0
export AXIS_BOARD=$(mktemp)
check() {
  printf "$2" >$AXIS_BOARD
  if [ "$(dotnet run --project src --no-build </dev/null)" = "$(printf "$3")" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi
}
check "jog dial buttons" 'JogDial ButtonDown 1 3\nKeyPad ButtonDown 2 4\nJogDial ButtonUp 1 3\n' '1:JogDial Button 3 DOWN\n1:JogDial Button 3 UP\n2:KeyPad Button 4 DOWN'
check "jog and shuttle moves" 'JogDial JogMove 1 -5\nJogDial ShuttleMove 1 7\n' 'MOVE Jog 1: MOVE -5 Value\nMOVE Shuttle 1: MOVE 7 Value'
check "keypad buttons" 'KeyPad ButtonDown 2 4\nKeyPad ButtonUp 2 4\n' '2:KeyPad Button 4 DOWN\n2:KeyPad Button 4 UP'
echo "$pass passed, $fail failed"
[ $fail = 0 ]

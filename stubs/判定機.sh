#!/usr/bin/env bash
# Stand-in for the screwdriver's judgment unit on LAN (the device itself is not rebuilt).
# Connects to the program, sends each line of standard input as one message with no line
# terminator (the program splits what it receives on '\n'), pausing between messages, and
# prints what the program sends back (95nnnnX, 9110X, 切断 ...), a line a message.
# Usage: stubs/判定機.sh [host] [port] < messages
host=${1:-127.0.0.1}
port=${2:-50001}
exec 3<>"/dev/tcp/$host/$port" || exit 1
while :; do
    IFS= read -r -d '' -t 0.3 answer <&3
    rc=$?
    [ -n "$answer" ] && printf '%s\n' "$answer"
    [ $rc -gt 0 ] && [ $rc -le 128 ] && break
done &
while IFS= read -r message; do
    printf '%s' "$message" >&3
    sleep 0.5
done
sleep 1
kill $! 2>/dev/null

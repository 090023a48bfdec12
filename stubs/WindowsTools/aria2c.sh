#!/bin/sh
# Stand-in for aria2c.exe, the downloader the program starts from its folder (the update installer,
# game images, avatars, medals, tips): turns the Windows paths in its arguments ("\" between folder
# names) into this machine's ("/") and hands them on to Debian's aria2c (package aria2).
for a; do
  set -- "$@" "$(printf '%s' "$a" | tr '\\' /)"
  shift
done
exec aria2c "$@"

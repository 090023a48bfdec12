#!/bin/sh
# Stand-in for RENRITRO_Gateway_Updater.exe, the program's own updater, which the main window copies
# to AppData\Roaming\RENRITRO_Gateway and starts on a downloaded installer before it ends
# ("Proactively Update"): says what it was handed; a Windows installer can't run here, so it starts nothing.
for a; do
  f=$(printf '%s' "$a" | tr '\\' /)
  if [ -f "$f" ]; then
    printf 'RENRITRO_Gateway_Updater: handed the installer %s (%s bytes); a Windows installer cannot run here, nothing started\n' "$f" "$(wc -c < "$f")"
  else
    printf 'RENRITRO_Gateway_Updater: handed %s, no such file; nothing started\n' "$a"
  fi
done

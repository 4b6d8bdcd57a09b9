#!/bin/sh
# Installs the mailer stand-in (stubs/mailer/emailexpert) for the program run in folder R, the
# way StaticTools.startSoft("emailexpert") looks it up (no MONO_IOMAP: backslash paths are
# literal file names in R):  R/mailer/emailexpert (the script),  "R/mailer\emailexpert" (a link
# to it, for File.Exists) and the registration file "R/c:\windows\alvolio\emailexpert.txt"
# holding the line "R/mailer\emailexpert" (R absolute). Idempotent.  Usage: install.sh R
set -e
[ -n "$1" ] || { echo "usage: $0 RUN_FOLDER" >&2; exit 1; }
mkdir -p "$1/mailer"
R=$(cd "$1" && pwd)
cp -f "$(dirname "$0")/emailexpert" "$R/mailer/emailexpert"
chmod +x "$R/mailer/emailexpert"
ln -sfn mailer/emailexpert "$R/mailer\\emailexpert"
printf '%s' "$R/mailer\\emailexpert" > "$R/c:\\windows\\alvolio\\emailexpert.txt"

#!/usr/bin/env bash
# Starts the program here with its stand-ins: a folder bind-mounted under /media/ stands in for the
# USB device (mounting needs root), and a copy of stubs/Redemption/Sample.pst is the Outlook
# profile's store unless OUTLOOK_PROFILE_PST names another (set it empty to start with no profile).
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
disk=/media/outlooksyncback-usb
mkdir -p /tmp/outlooksyncback-usb "$disk"
mountpoint -q "$disk" || mount --bind /tmp/outlooksyncback-usb "$disk"
[ -f /tmp/outlooksyncback-profile.pst ] || cp "$top/stubs/Redemption/Sample.pst" /tmp/outlooksyncback-profile.pst
export MONO_IOMAP=all OUTLOOK_PROFILE_PST=${OUTLOOK_PROFILE_PST-/tmp/outlooksyncback-profile.pst}
exec mono "$top/src/OutlookSyncback/bin/Debug/net48/OutlookSyncback.exe"

#!/bin/sh
# Stand-in for the AT035 tester's SD card: an empty tmpfs mounted with a /dev/ source
# name (Mono lists only mounts whose source starts with "/"). Run as root.
# Usage: sh stubs/mount-sdcard.sh [mount point, default /mnt/sdcard]
DIR=${1:-/mnt/sdcard}
mkdir -p "$DIR"
mountpoint -q "$DIR" || mount -t tmpfs /dev/sdcard "$DIR"

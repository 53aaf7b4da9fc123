#!/bin/sh
# Stand-in for the printer: Debian's cups with printer-driver-cups-pdf, a PDF printer
# (both installed by the README's install step; this script installs nothing).
# It starts cupsd if it is not running, adds the queue "PDF" and makes it the default
# printer. A printed job becomes a PDF in ~/PDF of the user who printed it (/root/PDF).
# Run as root.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do
    lpstat -r | grep -qx "scheduler is running" && break
    sleep 1
done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d PDF >/dev/null

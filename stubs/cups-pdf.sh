#!/usr/bin/env bash
# Stand-in printer: CUPS with the cups-pdf virtual printer as the default destination, which writes each
# print job as a PDF (for root under ~/PDF, as the Out line of /etc/cups/cups-pdf.conf says).
set -e
if ! dpkg -s cups printer-driver-cups-pdf poppler-utils > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf poppler-utils
fi
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 30); do lpstat -r | grep -q "is running" && break; sleep 1; done
lpstat -p PDF > /dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
lpstat -d

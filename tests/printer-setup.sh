#!/bin/bash
# The printer for the tests that print: Debian's cups with cups-pdf as the default printer "PDF".
# Every job becomes a PDF in /var/spool/cups-pdf/<user> (Out in /etc/cups/cups-pdf.conf). Safe to run again.
set -e
dpkg -s cups printer-driver-cups-pdf poppler-utils >/dev/null 2>&1 ||
    { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf poppler-utils; }
sed -i 's|^Out .*|Out /var/spool/cups-pdf/${USER}|' /etc/cups/cups-pdf.conf
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
running || { cupsd; for i in $(seq 50); do running && break; sleep 0.2; done; }
lpstat -p PDF >/dev/null 2>&1 ||
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
[ "$(lpstat -d 2>/dev/null)" = "system default destination: PDF" ] || lpadmin -d PDF

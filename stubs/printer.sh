#!/usr/bin/env bash
# Stand-in for a printer: installs Debian's CUPS with its PDF printer, starts cupsd and makes the
# queue "PDF" the default. Each print job lands as a PDF in $HOME/PDF. Run as root; prints the
# PID of cupsd.
set -e
SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y --no-install-recommends cups cups-client printer-driver-cups-pdf poppler-utils >/dev/null
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
	$SUDO /usr/sbin/cupsd -f > /dev/null 2>&1 &
	echo $!
	for i in $(seq 1 50); do
		lpstat -r 2>/dev/null | grep -q "scheduler is running" && break
		sleep 0.2
	done
fi
if ! lpstat -v PDF > /dev/null 2>&1; then
	$SUDO lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -o printer-is-shared=no -o PageSize=A4
fi
$SUDO lpadmin -d PDF

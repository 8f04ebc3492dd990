#!/usr/bin/env bash
# Starts the printing this machine lacks: Debian's CUPS with printer-driver-cups-pdf (installed here when missing),
# and a printer "PDF" (the default printer, and the terminal's non-fiscal printer in the first-run rows) that turns
# each print into a PDF file, in ~/PDF of the user who printed (cups-pdf's setting "Out"); pdftotext (poppler-utils)
# reads such a file back (the tests do). Exits 0 once CUPS answers.
set -e
if ! command -v cupsd >/dev/null || [ ! -x /usr/lib/cups/backend/cups-pdf ] || ! command -v pdftotext >/dev/null; then
    if [ "$(id -u)" = 0 ]; then
        apt-get update > /dev/null
        DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf poppler-utils > /dev/null
    else
        echo "Falta o CUPS com cups-pdf: apt-get install cups printer-driver-cups-pdf poppler-utils" >&2; exit 1
    fi
fi
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd
    for i in $(seq 60); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
fi
if ! lpstat -v PDF > /dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
fi
lpstat -d 2>/dev/null | grep -q ": PDF$" || lpadmin -d PDF
exit 0

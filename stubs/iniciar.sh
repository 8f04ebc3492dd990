#!/usr/bin/env bash
# Starts the program as a shop machine would run it: builds it, starts what stands in for its data side
# (stubs/servicos.sh: MariaDB and the data service stand-in) and the printer (stubs/impressora.sh), then runs
# it under Mono in the pt-BR culture it formats for. With DISPLAY unset the window opens on a virtual screen (Xvfb)
# with a window manager (openbox), which gives the windows focus and activation as a desktop does (the screens
# load their data on Activated).
set -e
RAIZ="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$RAIZ/PedidoLojas.Net.slnx" > /dev/null
bash "$RAIZ/stubs/servicos.sh"
bash "$RAIZ/stubs/impressora.sh"
cd "$RAIZ/src/bin/Debug/net48"
# FrmVendaRapida.PDFPedido writes the order PDF to the fixed path C:/Compumate/, which Mono takes as relative to here.
mkdir -p C:/Compumate
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1600x1000x24" sh -c 'openbox & exec mono PedidoLojas.Net.exe'; fi
exec mono PedidoLojas.Net.exe

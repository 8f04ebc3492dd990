#!/usr/bin/env bash
# Starts what stands in for the program's data side on this machine: a MariaDB server of its own (the SQL Server
# databases; data folder outside the checkout, created and loaded from db/*.sql on first use) and the data service
# stand-in stubs/Servico (the maker's web service), in the background. Exits 0 once both answer.
#   bash stubs/servicos.sh         start (or leave running) both
#   bash stubs/servicos.sh stop    stop both
# Settings (environment): PEDIDOLOJAS_DADOS  data folder   (default $HOME/.local/share/pedidolojas)
#                         PEDIDOLOJAS_PORTA  MariaDB port  (default 3307; the service's App.config names it too)
#                         PEDIDOLOJAS_PORTASERVICO  the service's port (default 8731, as the program's App.config)
set -e
RAIZ="$(cd "$(dirname "$0")/.." && pwd)"
DADOS="${PEDIDOLOJAS_DADOS:-$HOME/.local/share/pedidolojas}"
PORTA="${PEDIDOLOJAS_PORTA:-3307}"
BANCO="$DADOS/mariadb"
SOCKET="$DADOS/mariadb.sock"
PIDBANCO="$DADOS/mariadb.pid"
PIDSERVICO="$DADOS/servico.pid"
PORTASERVICO="${PEDIDOLOJAS_PORTASERVICO:-8731}"

responde() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if [ "$1" = "stop" ]; then
    if [ -f "$PIDSERVICO" ]; then kill "$(cat "$PIDSERVICO")" 2>/dev/null || true; rm -f "$PIDSERVICO"; fi
    if [ -f "$PIDBANCO" ]; then
        kill "$(cat "$PIDBANCO")" 2>/dev/null || true
        for i in $(seq 60); do [ -f "$PIDBANCO" ] || break; sleep 0.5; done
    fi
    exit 0
fi

mkdir -p "$DADOS"
USUARIO=()
[ "$(id -u)" = 0 ] && USUARIO=(--user=root)

novo=0
if [ ! -d "$BANCO/mysql" ]; then
    mariadb-install-db --no-defaults "${USUARIO[@]}" --datadir="$BANCO" --auth-root-authentication-method=normal \
        --skip-test-db > "$DADOS/install.log" 2>&1
    novo=1
fi

if ! responde "$PORTA"; then
    mariadbd --no-defaults "${USUARIO[@]}" --datadir="$BANCO" --port="$PORTA" --bind-address=127.0.0.1 \
        --socket="$SOCKET" --pid-file="$PIDBANCO" --log-error="$DADOS/mariadb.err" \
        --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --skip-name-resolve --max-connections=200 --event-scheduler=ON > /dev/null 2>&1 &
    for i in $(seq 120); do responde "$PORTA" && break; sleep 0.5; done
    responde "$PORTA" || { echo "MariaDB não respondeu (veja $DADOS/mariadb.err)" >&2; exit 1; }
fi

if [ "$novo" = 1 ]; then
    for f in "$RAIZ"/db/*.sql; do
        if ! mariadb --no-defaults --default-character-set=utf8mb4 --socket="$SOCKET" -uroot < "$f"; then
            echo "falhou ao carregar $f; o banco novo é apagado" >&2
            kill "$(cat "$PIDBANCO")"; sleep 3; rm -rf "$BANCO"; exit 1
        fi
    done
fi

if ! responde "$PORTASERVICO"; then
    EXE="$(ls -t "$RAIZ"/stubs/Servico/bin/*/net48/Servico.exe 2>/dev/null | head -1)"
    if [ -z "$EXE" ]; then
        dotnet build "$RAIZ/stubs/Servico/Servico.csproj" > "$DADOS/servico-build.log" 2>&1
        EXE="$RAIZ/stubs/Servico/bin/Debug/net48/Servico.exe"
    fi
    PEDIDOLOJAS_PORTA="$PORTA" PEDIDOLOJAS_SERVICO="http://127.0.0.1:$PORTASERVICO/Servico" nohup mono "$EXE" > "$DADOS/servico.log" 2>&1 &
    echo $! > "$PIDSERVICO"
    for i in $(seq 120); do responde "$PORTASERVICO" && break; sleep 0.5; done
    responde "$PORTASERVICO" || { echo "O serviço não respondeu (veja $DADOS/servico.log)" >&2; exit 1; }
fi
exit 0

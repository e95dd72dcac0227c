#!/usr/bin/env bash
# Starts a MariaDB on 127.0.0.1 at the port of ejemplo/App.config if none answers there, then recreates the
# database named in that connection string and loads esquema.sql, procedimientos.sql and datos.sql.
# Safe to run twice; several databases (one per developer) live side by side on the one server.
set -euo pipefail
cd "$(dirname "$0")/.."

cadena=$(grep -o 'connectionString="[^"]*"' ejemplo/App.config | head -n1 | sed 's/^connectionString="//; s/"$//')
valor() { echo "$cadena" | tr ';' '\n' | grep -i "^$1=" | head -n1 | cut -d= -f2-; }
puerto=$(valor Port); base=$(valor Database); usuario=$(valor 'User ID'); clave=$(valor Password)
: "${puerto:=3306}" "${usuario:=seguros}" "${clave:=seguros}"
[ -n "$base" ] || { echo "iniciar.sh: no Database in ejemplo/App.config" >&2; exit 1; }

datos=${MDLPOLIZAS_DATADIR:-/var/tmp/mdlpolizas-mariadb}
socket="$datos/mariadb.sock"
servidor=$(command -v mariadbd || command -v mysqld || ls /usr/sbin/mariadbd /usr/sbin/mysqld 2>/dev/null | head -n1)
cliente=$(command -v mariadb || command -v mysql)

# Connects as root over the server's socket (started here) or, failing that, as root or the app user over TCP.
sql() {
    if [ -S "$socket" ] && "$cliente" --protocol=socket -S "$socket" -uroot -e 'SELECT 1' >/dev/null 2>&1; then
        "$cliente" --protocol=socket -S "$socket" -uroot "$@"
    elif "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -uroot -e 'SELECT 1' >/dev/null 2>&1; then
        "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -uroot "$@"
    else
        "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -u"$usuario" -p"$clave" "$@"
    fi
}
responde() {
    "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -uroot -e 'SELECT 1' >/dev/null 2>&1 ||
    "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -u"$usuario" -p"$clave" -e 'SELECT 1' >/dev/null 2>&1 ||
    "$cliente" --protocol=tcp -h127.0.0.1 -P"$puerto" -uroot -e 'SELECT 1' 2>&1 | grep -q 'Access denied'
}

# One start at a time: other developers may run this script at the same moment.
mkdir -p "$datos"
exec 9>"$datos.lock"
flock 9
if ! responde; then
    if [ ! -d "$datos/mysql" ]; then
        mariadb-install-db --user=root --datadir="$datos" --auth-root-authentication-method=normal \
            --skip-test-db >"$datos/install.log" 2>&1
    fi
    nohup "$servidor" --no-defaults --user=root --datadir="$datos" --socket="$socket" \
        --pid-file="$datos/mariadb.pid" --bind-address=127.0.0.1 --port="$puerto" \
        --log-error="$datos/error.log" --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        >/dev/null 2>&1 9>&- &
    for _ in $(seq 1 60); do
        responde && break
        sleep 1
    done
    responde || { echo "iniciar.sh: MariaDB did not start, see $datos/error.log" >&2; exit 1; }
fi
flock -u 9

sql <<SQL
CREATE USER IF NOT EXISTS '$usuario'@'127.0.0.1' IDENTIFIED BY '$clave';
CREATE USER IF NOT EXISTS '$usuario'@'localhost' IDENTIFIED BY '$clave';
CREATE USER IF NOT EXISTS '$usuario'@'%' IDENTIFIED BY '$clave';
GRANT ALL PRIVILEGES ON *.* TO '$usuario'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO '$usuario'@'localhost' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO '$usuario'@'%' WITH GRANT OPTION;
FLUSH PRIVILEGES;
DROP DATABASE IF EXISTS \`$base\`;
CREATE DATABASE \`$base\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
SQL
for archivo in esquema procedimientos datos; do
    sql --default-character-set=utf8mb4 "$base" < "db/$archivo.sql"
done
echo "iniciar.sh: database $base ready on 127.0.0.1:$puerto"

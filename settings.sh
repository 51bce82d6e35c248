# The ports and folders of the local stack, in one place; the connection strings in
# 005_Website/web.config and tests/galvaren.Tests/app.config name DB_PORT too, and the
# tests' SiteUrl names SITE_PORT.
DB_PORT=${DB_PORT:-3307}
FASTCGI_PORT=${FASTCGI_PORT:-9010}
SITE_PORT=${SITE_PORT:-8080}
DATA_DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/.data"

#!/bin/sh
# Builds the asset "data" (the SQLite file DbAdapter.Init imports) from data.sql beside it.
set -e
cd "$(dirname "$0")"
rm -f data
sqlite3 data < data.sql

#!/bin/bash
# Starts MariaDB and creates the database, user and table of src/Config/SetDB.xml.
set -e
cd "$(dirname "$0")"
if ! mysqladmin ping --silent 2>/dev/null; then
	service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
	for i in $(seq 30); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS AWSData DEFAULT CHARSET utf8mb4;
	CREATE USER IF NOT EXISTS 'brabelix'@'localhost' IDENTIFIED BY 'brabelix';
	GRANT ALL ON AWSData.* TO 'brabelix'@'localhost';"
mysql AWSData < AWSData.sql

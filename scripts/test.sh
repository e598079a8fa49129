#!/usr/bin/env bash
# Builds everything and runs all tests: installs what is missing, starts the database and the site.
source "$(dirname "$0")/common.sh"
install_all
start_database
build_all
run_tests

#!/usr/bin/env bash
# Builds everything and runs all tests: installs what is missing, starts the database and the
# web site for the tests, and stops the site again.
source "$(dirname "$0")/common.sh"
install_all
start_database
build_all
trap stop_site EXIT
start_site
run_tests

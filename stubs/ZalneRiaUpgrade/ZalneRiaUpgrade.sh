#!/bin/sh
# Stand-in for ZalneRiaUpgrade.exe, the product's updater, a separate program that FormPage starts
# from the program folder when the user takes a newer version (and then exits). The build puts it
# beside ZalneRia.exe under that name. It updates nothing: it records that it was started, one
# line in its log, and ends.
echo "$(date '+%H:%M:%S') ZalneRiaUpgrade.exe started" >> "${ZALNERIA_UPGRADE_LOG:-/tmp/zalneria-upgrade.log}"

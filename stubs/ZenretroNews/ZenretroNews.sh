#!/bin/sh
# Stand-in for ZenretroNews.exe, the product's news program, a separate program that FormPage starts
# from the program folder after writing a newer news item to NewMsgs.xml. The build puts it beside
# ZalneRia.exe under that name. It shows nothing: it records that it was started, one line in its
# log, and ends.
echo "$(date '+%H:%M:%S') ZenretroNews.exe started" >> "${ZALNERIA_NEWS_LOG:-/tmp/zalneria-news.log}"

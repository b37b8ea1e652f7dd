#!/bin/sh
# Builds the terminal's native stand-ins into the output folder ($1) and places the bitmaps and
# the shared data file there. The code opens its bitmaps as "Storage Card\Terminal\SKBMP\COLOR\<name>",
# which on Linux is one file name with backslashes in it.
set -e
cd "$(dirname "$0")"
out=$1
gcc -shared -fPIC -o "$out/liblangtran.so" langtran.c
gcc -shared -fPIC -o "$out/libcoredll.so" coredll.c
gcc -shared -fPIC -o "$out/libserialpreload.so" serialpreload.c -ldl
for f in bitmaps/*.bmp; do
    cp "$f" "$out/Storage Card\\Terminal\\SKBMP\\COLOR\\$(basename "$f")"
done
cp SharedData.txt "$out/"

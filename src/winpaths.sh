#!/bin/bash
# Gives the build output folder ($1) a link named by each Windows path the code opens, such as
# a file named '.\jpg\全国\地図.jpg' pointing at jpg/全国/地図.jpg: under Mono, Image.FromFile
# takes the Windows name literally.
cd "$1" || exit 1
find jpg bgm -type f | while read -r f; do
    ln -sfn "$f" ".\\${f//\//\\}"
done

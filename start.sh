#!/usr/bin/env bash
# Starts Shohi26 under Mono from the build output (build first with: bash .ci/test, or dotnet build Shohi26.slnx -c Release).
cd "$(dirname "$0")/bin/Release" || exit 1
export LANG=C.UTF-8
# The DDE stand-in (stubs/native) plays the PDF viewer and records what it is sent into this file.
export SHOHI_DDE_LOG="${SHOHI_DDE_LOG:-$HOME/.shohi26/dde.log}"
mkdir -p "$(dirname "$SHOHI_DDE_LOG")"
exec mono Shohi26.exe "$@"

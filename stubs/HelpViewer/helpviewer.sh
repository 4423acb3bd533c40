#!/bin/sh
# Stand-in for the Windows help host (the HTML Help viewer and the shell's default program) that
# Help.ShowHelp opens. Mono starts the program named by MONO_HELP_VIEWER with the file as its one
# argument: a .chm opens in xchm, any other file in a zenity text window.
case "$1" in
  *.chm|*.CHM) exec xchm "$1" ;;
  *) exec zenity --text-info --title="$1" --filename="$1" --width=600 --height=400 ;;
esac

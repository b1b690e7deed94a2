#!/usr/bin/env python3
# Stand-in for Windows, which gives every user the Run key
# (HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Run) and at login starts each command
# registered there; Mono's registry has neither.
#   python3 stubs/windows_run.py         creates the Run key in Mono's registry
#   python3 stubs/windows_run.py login   then starts with mono each command the key holds
#                                        and waits for them to end
import os, subprocess, sys
import xml.etree.ElementTree as ET

run = os.path.expanduser("~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run")
os.makedirs(run, exist_ok=True)
values = os.path.join(run, "values.xml")
if sys.argv[1:] == ["login"] and os.path.exists(values):
    started = []
    for value in ET.parse(values).getroot():
        words = value.text.split(" ")
        # The path is unquoted and may hold spaces: as on Windows, the shortest run of words
        # that names a file is the program, and the rest its arguments.
        n = next(i for i in range(1, len(words) + 1) if os.path.isfile(" ".join(words[:i])))
        started.append(subprocess.Popen(["mono", " ".join(words[:n])] + words[n:]))
    for process in started:
        process.wait()

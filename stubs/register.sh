#!/bin/bash
# Builds the stand-in client (stubs/TortoiseProc) into stubs/bin, copies it as the Git client, and
# registers both in Mono's registry the way the real installers do (HKLM SOFTWARE\TortoiseSVN and
# SOFTWARE\TortoiseGit, value ProcPath). It also creates the per-user Run key, which every Windows
# has and the autostart tick mark reads.
set -e
cd "$(dirname "$0")"
dotnet build TortoiseProc -o bin
cp bin/TortoiseProc.exe bin/TortoiseGitProc.exe
csharp -e "
Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\TortoiseSVN\").SetValue(\"ProcPath\", \"$PWD/bin/TortoiseProc.exe\");
Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"SOFTWARE\TortoiseGit\").SetValue(\"ProcPath\", \"$PWD/bin/TortoiseGitProc.exe\");
Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"SOFTWARE\Microsoft\Windows\CurrentVersion\Run\");
"

// Stand-in for the TortoiseSVN and TortoiseGit clients (TortoiseProc.exe, copied as
// TortoiseGitProc.exe), which these machines lack. Its file version, 1.8, passes both clients'
// version checks. Each run appends one line to calls.log beside the exe: the exe's file name, each
// argument it received and its current directory, separated by tabs.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TortoiseProc
{
    static class Program
    {
        static void Main(string[] args)
        {
            var exe = Assembly.GetEntryAssembly().Location;

            File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "calls.log"),
                               string.Join("\t", new[] { Path.GetFileName(exe) }.Concat(args).Concat(new[] { Environment.CurrentDirectory })) + Environment.NewLine);
        }
    }
}

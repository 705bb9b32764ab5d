// Stand-in for the Windows host programs that play a broadcast, which are not on this machine:
// cmd.exe, vlc.exe and rtmpdump.exe are this one program under three names. It writes what it
// was asked to run (its own name and its command line) to standard output and does nothing more.
using System;
using System.IO;
using System.Linq;

namespace HostPrograms
{
    static class Program
    {
        static void Main(string[] args)
        {
            var name = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
            Console.WriteLine("{0} {1}", name, string.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a)));
        }
    }
}

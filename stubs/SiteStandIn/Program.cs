// Stand-in for the broadcast site, which can't be reached from this machine. It does the site's
// work for the viewer on 127.0.0.1: one port is the viewer's HTTP proxy (plain requests by
// absolute URL, and CONNECT for the https hosts, answered with TLS under the certificate that
// the start command makes), and two TCP ports are the comment and alert servers.
// State (accounts, communities, follows) comes from a data file (site.txt); commands on
// standard input start a broadcast, add a viewer's comment and end a broadcast:
//   start <community> [title] | comment <community> <user id> <text> | comment184 … | end <community>
// Usage: SiteStandIn.exe [--data site.txt] [--proxy PORT] [--cert site.pfx]
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace SiteStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.txt"), cert = null;
            int proxyPort = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--data": data = args[i + 1]; break;
                    case "--proxy": proxyPort = int.Parse(args[i + 1]); break;
                    case "--cert": cert = args[i + 1]; break;
                }
            }

            var site = new Site();
            site.Load(data);
            site.Comments = new MessageServer(site);
            site.Alerts = new MessageServer(site);
            site.CommentPort = site.Comments.Port;
            site.AlertPort = site.Alerts.Port;
            var proxy = new Proxy(site, proxyPort, cert == null ? null : new X509Certificate2(cert, "", X509KeyStorageFlags.Exportable));
            Console.WriteLine("ready proxy={0} comment={1} alert={2}", proxy.Port, site.CommentPort, site.AlertPort);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "") continue;
                Console.WriteLine(site.Command(line));
            }
        }
    }
}

// Host side: the console program. Usage: AndroidHost [--devices FILE] [--data DIR] [--deny-permissions]; reads one
// command per line from stdin and prints everything the phone shows as it happens.
using System;
using System.IO;

namespace AndroidHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            string devices = Path.Combine(AppContext.BaseDirectory, "devices.txt");
            string data = null;
            bool granted = true;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--devices":
                        devices = args[++i];
                        break;
                    case "--data":
                        data = args[++i];
                        break;
                    case "--deny-permissions":
                        granted = false;
                        break;
                    default:
                        Console.Error.WriteLine("usage: AndroidHost [--devices FILE] [--data DIR] [--deny-permissions]");
                        return 2;
                }
            }

            var gate = new object();
            void Write(string line)
            {
                lock (gate)
                {
                    Console.WriteLine(line);
                }
            }

            Android.App.HostLog.Written += Write;
            HostSession session;
            try
            {
                session = HostSession.Start(devices, data, granted);
            }
            finally
            {
                Android.App.HostLog.Written -= Write;
            }
            session.Output += Write;
            using (session)
            {
                string line;
                while (!session.HasQuit && (line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    {
                        continue;
                    }
                    Write("> " + line.Trim());
                    session.Execute(line);
                }
            }
            return 0;
        }
    }
}

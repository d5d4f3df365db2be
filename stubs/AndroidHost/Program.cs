// The start (stubs/AndroidHost): `dotnet run --project stubs/AndroidHost [--data DIR] [--set KEY=VALUE]...`
// starts the app as Android would, shows its screen as text and reads the user's commands from standard input.
using System;
using System.Collections.Generic;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataDir = Host.DefaultDataDir;
            // The installed app's configuration (encrypted, not in this repository) names its authentication type;
            // Anonymous is the one the app's HttpClient accepts. --set may give another.
            var settings = new Dictionary<string, string> { { "AUTHENTICATION_TYPE", "Anonymous" } };
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                    dataDir = args[++i];
                else if (args[i] == "--set" && i + 1 < args.Length && args[i + 1].IndexOf('=') > 0)
                {
                    string setting = args[++i];
                    settings[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
                }
                else
                {
                    Console.Error.WriteLine("usage: AndroidHost [--data DIR] [--set KEY=VALUE]...");
                    Console.Error.WriteLine(Host.Usage);
                    return 2;
                }
            }

            AppDomain.CurrentDomain.UnhandledException += (s, e) => Console.WriteLine("FATAL EXCEPTION (the app stops): " + e.ExceptionObject);
            var host = new Host(dataDir, settings);
            host.Start();
            Console.WriteLine(host.Screen());
            string line;
            while (!host.HasQuit && (line = Console.ReadLine()) != null)
            {
                Console.WriteLine("> " + line);
                string shown = host.Execute(line);
                if (shown.Length > 0)
                    Console.WriteLine(shown);
            }
            if (!host.HasQuit)
                host.Stop();
            Environment.Exit(0);
            return 0;
        }
    }
}

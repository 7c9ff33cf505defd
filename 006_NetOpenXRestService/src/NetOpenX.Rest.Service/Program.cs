/*
 * Starts the REST service either under the Windows service control manager or as a console
 * program. Both routes call Start, which loads the settings file beside the executable into
 * ServiceParamManager and then starts ServiceManager. In console mode, Main then blocks until
 * Ctrl+C or the end of standard input, and then stops ServiceManager.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using NetOpenX.Rest.Core.BLL;

namespace NetOpenX.Rest.Service
{
    public static class Program
    {
        /// <summary>
        /// Servisin ayar dosyası: exe'nin yanındaki NetOpenX.Rest.Service.json (WSManager da bu dosyayı düzenler).
        /// </summary>
        public static string SettingsFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetOpenX.Rest.Service.json");

        public static void Main(string[] args)
        {
            // A non-interactive process on Windows NT runs as a service: ServiceBase.Run hands
            // control to OnStart and OnStop below and returns only when the service ends.
            if (!Environment.UserInteractive && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                ServiceBase.Run(new NetOpenXRestWindowsService());
                return;
            }

            // On a failed start the process exits with code 1 without waiting or calling Stop.
            if (!Start())
            {
                Environment.ExitCode = 1;
                return;
            }
            Console.WriteLine("NetOpenX Rest servisi çalışıyor: " + ServiceParamManager.Self.Param.ServiceHttpUrl + " (durdurmak için Ctrl+C ya da girişin sonu)");
            var stopped = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) =>
            {
                // Cancelling the event keeps Ctrl+C from ending the process, so the wait below
                // returns and Stop still runs.
                e.Cancel = true;
                stopped.Set();
            };
            // End of input, when ReadLine returns null, also releases the wait. It is a background
            // thread so it does not hold the process open once Main returns.
            new Thread(() =>
            {
                while (Console.ReadLine() != null)
                {
                }
                stopped.Set();
            }) { IsBackground = true }.Start();
            stopped.Wait();
            ServiceManager.Self.Stop();
        }

        /// <summary>
        /// Settings are loaded before ServiceManager starts, and the bool it returns is passed
        /// straight back.
        /// </summary>
        public static bool Start()
        {
            ServiceParamManager.Self.Load(SettingsFile);
            return ServiceManager.Self.Start();
        }
    }

    /// <summary>
    /// Windows servisi olarak (WSManager'ın yönettiği servis) çalışırken.
    /// </summary>
    public class NetOpenXRestWindowsService : ServiceBase
    {
        public const string Name = "NetOpenXRestService";

        public NetOpenXRestWindowsService()
        {
            ServiceName = Name;
        }

        protected override void OnStart(string[] args)
        {
            Program.Start();
        }

        protected override void OnStop()
        {
            ServiceManager.Self.Stop();
        }
    }
}

// Stand-in for System.ServiceProcess.ServiceController: the Windows service manager is a host this system
// lacks. A service is installed when a registration file named after it, in a folder under the temp folder,
// holds its executable; Start runs that executable and keeps the process id beside it, Stop ends it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController : IDisposable
    {
        private static readonly string m_sFolder = Path.Combine(Path.GetTempPath(), "ServiceManager");

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            get
            {
                Executable();
                return GetProcess() != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        /// <summary>
        /// What a service stand-in does when run with " -i": installs itself under its name.
        /// </summary>
        public static void Register(string sServiceName, string sExecutable)
        {
            Directory.CreateDirectory(m_sFolder);
            File.WriteAllText(Path.Combine(m_sFolder, sServiceName + ".service"), sExecutable);
        }

        public static ServiceController[] GetServices()
        {
            List<ServiceController> services = new List<ServiceController>();
            if (Directory.Exists(m_sFolder))
            {
                foreach (string sFile in Directory.GetFiles(m_sFolder, "*.service"))
                {
                    services.Add(new ServiceController(Path.GetFileNameWithoutExtension(sFile)));
                }
            }
            return services.ToArray();
        }

        public void Start()
        {
            ProcessStartInfo info = new ProcessStartInfo(Executable());
            info.UseShellExecute = false;
            info.WorkingDirectory = Path.GetDirectoryName(info.FileName);
            using (Process proc = Process.Start(info))
            {
                File.WriteAllText(PidFile(), proc.Id.ToString());
            }
        }

        public void Stop()
        {
            Process proc = GetProcess();
            if (proc != null)
            {
                proc.Kill();
                proc.WaitForExit(10000);
            }
            File.Delete(PidFile());
        }

        public void Refresh()
        {
        }

        /// <summary>
        /// The stand-in keeps no handle between calls, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        private string Executable()
        {
            string sFile = Path.Combine(m_sFolder, ServiceName + ".service");
            if (!File.Exists(sFile))
                throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
            return File.ReadAllText(sFile).Trim();
        }

        private string PidFile()
        {
            return Path.Combine(m_sFolder, ServiceName + ".pid");
        }

        private Process GetProcess()
        {
            try
            {
                Process proc = Process.GetProcessById(int.Parse(File.ReadAllText(PidFile())));
                return proc.HasExited ? null : proc;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

// Stand-in for System.ServiceProcess's ServiceController, the client of Windows' service control manager (Mono
// leaves it unimplemented off Windows, and no Windows services run here): a plain stand-in with only the members
// the suite calls. A service is Stopped until this process starts it; Start makes it Running at once.
namespace System.ServiceProcess
{
    using System.Collections.Generic;

    public enum ServiceControllerStatus { Stopped = 1, StartPending = 2, StopPending = 3, Running = 4, ContinuePending = 5, PausePending = 6, Paused = 7 }

    public class ServiceController
    {
        private static readonly Dictionary<string, ServiceControllerStatus> started = new Dictionary<string, ServiceControllerStatus>(StringComparer.OrdinalIgnoreCase);

        private readonly string name;

        public ServiceController(string name) { this.name = name; }

        public ServiceControllerStatus Status
        {
            get { lock (started) return started.TryGetValue(name, out var s) ? s : ServiceControllerStatus.Stopped; }
        }

        public void Start() { lock (started) started[name] = ServiceControllerStatus.Running; }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            if (Status != desiredStatus) throw new TimeoutException("Time out has expired and the operation has not been completed.");
        }
    }
}

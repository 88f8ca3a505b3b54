/*
 * Finds Windows services by exact name among installed services, then checks, starts or stops
 * them. A service that is not found counts as not running, and start or stop then does nothing.
 */
using System.Linq;
using System.ServiceProcess;
using System.Threading;

namespace UpdateClient.Services.Helpers
{
    public static class WindowsServiceHelper
    {
        /// <summary>
        /// Polls up to 30 times, 100 ms apart, for roughly 3 seconds in all. Each pass fetches a
        /// fresh controller, and polling ends early once the status is Stopped or Running. A status
        /// still pending after the last try returns false.
        /// </summary>
        public static bool IsServiceRunning(string serviceName)
        {
            ServiceControllerStatus status;
            uint tryouts = 0;
            do
            {
                var service = GetService(serviceName);
                if (service == null)
                    return false;

                Thread.Sleep(100);
                status = service.Status;
                if (status == ServiceControllerStatus.Stopped || status == ServiceControllerStatus.Running)
                    break;
            } while (++tryouts < 30);

            return (status == ServiceControllerStatus.Running);
        }

        public static bool IsServiceInstalled(string serviceName)
        {
            var service = GetService(serviceName);

            return (service != null);
        }

        public static void StartService(string serviceName)
        {
            var service = GetService(serviceName);
            if (service == null)
                return;

            service.Start();
            // WaitForStatus is given no timeout, so this blocks until the service reports Running.
            // StopService likewise waits for Stopped.
            service.WaitForStatus(ServiceControllerStatus.Running);
        }

        public static void StopService(string serviceName)
        {
            var service = GetService(serviceName);
            if (service == null)
                return;

            service.Stop();
            service.WaitForStatus(ServiceControllerStatus.Stopped);
        }

        public static ServiceController GetService(string serviceName)
        {
            // Compares ServiceName with ordinal, case-sensitive equality and returns null when
            // nothing matches.
            return ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
        }
    }
}

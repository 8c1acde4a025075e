// STAND-IN, not the Windows service manager: Linux has none, and Mono's System.ServiceProcess
// throws NotImplementedException there. This keeps each service's state in memory while the
// program runs (a service starts out Running) and writes every stop and start to standard output.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController : Component
    {
        private static readonly Dictionary<string, ServiceControllerStatus> states = new Dictionary<string, ServiceControllerStatus>();

        private readonly string serviceName;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        public ServiceControllerStatus Status
        {
            get
            {
                lock (states)
                {
                    ServiceControllerStatus status;
                    return states.TryGetValue(serviceName, out status) ? status : ServiceControllerStatus.Running;
                }
            }
        }

        /// <summary>
        /// Here the status changes at once and nothing is checked. On Windows, Stop only sends the
        /// request and throws InvalidOperationException when the service is missing or cannot be
        /// stopped.
        /// </summary>
        public void Stop()
        {
            SetStatus(ServiceControllerStatus.Stopped, "stopped");
        }

        public void Start()
        {
            SetStatus(ServiceControllerStatus.Running, "started");
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow >= end)
                {
                    throw new TimeoutException("Service " + serviceName + " did not reach " + desiredStatus + ".");
                }
                Thread.Sleep(250);
            }
        }

        private void SetStatus(ServiceControllerStatus status, string action)
        {
            lock (states)
            {
                states[serviceName] = status;
            }
            Console.WriteLine("Service " + serviceName + " " + action + ".");
        }
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }
}

// Stand-in for the job server, which is not had here. It serves over WCF only the IService
// operations that the Manager calls, holds its jobs in memory as read from an XML file, and runs no
// job steps: a job that is run is Running for a few seconds, then Idle again.
using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace Jallevex.Server.Stub
{
    [ServiceContract(Name = "IService", Namespace = "http://tempuri.org/")]
    public interface IJobServer
    {
        [OperationContract(Action = "http://tempuri.org/IService/GetJobList", ReplyAction = "http://tempuri.org/IService/GetJobListResponse")]
        Job[] GetJobList();

        [OperationContract(Action = "http://tempuri.org/IService/StoreJobSettings", ReplyAction = "http://tempuri.org/IService/StoreJobSettingsResponse")]
        void StoreJobSettings(Job job);

        [OperationContract(Action = "http://tempuri.org/IService/RunJobImedatelly", ReplyAction = "http://tempuri.org/IService/RunJobImedatellyResponse")]
        void RunJobImedatelly(Job job);

        [OperationContract(Action = "http://tempuri.org/IService/GetJobStatusesEx", ReplyAction = "http://tempuri.org/IService/GetJobStatusesExResponse")]
        Dictionary<Guid, JobStatusInfo> GetJobStatusesEx();

        [OperationContract(Action = "http://tempuri.org/IService/GetPropertyTypes", ReplyAction = "http://tempuri.org/IService/GetPropertyTypesResponse")]
        PropertyType[] GetPropertyTypes();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class JobServer : IJobServer
    {
        readonly List<Job> jobs = new List<Job>();
        readonly Dictionary<Guid, JobStatusInfo> statuses = new Dictionary<Guid, JobStatusInfo>();

        /// <summary>
        /// Reads the jobs from Job elements with the attributes Id, Name, Status, LastRun, NextRun,
        /// LastWarning and LastError; the times may be missing.
        /// </summary>
        public JobServer(string jobsFile)
        {
            foreach (XElement element in XElement.Load(jobsFile).Elements("Job"))
            {
                Job job = new Job() { Id = (Guid)element.Attribute("Id"), Name = (string)element.Attribute("Name") };
                statuses[job.Id] = new JobStatusInfo()
                {
                    Status = (Job.JobStatus)Enum.Parse(typeof(Job.JobStatus), (string)element.Attribute("Status") ?? "Idle"),
                    LastRunExecuted = (DateTime?)element.Attribute("LastRun"),
                    NextRun = (DateTime?)element.Attribute("NextRun"),
                    LastWarning = (DateTime?)element.Attribute("LastWarning"),
                    LastError = (DateTime?)element.Attribute("LastError")
                };
                jobs.Add(job);
            }
        }

        public Job[] GetJobList()
        {
            lock (jobs)
            {
                foreach (Job job in jobs)
                    job.Status = statuses[job.Id].Status;
                return jobs.ToArray();
            }
        }

        public void StoreJobSettings(Job job)
        {
            lock (jobs)
            {
                jobs.RemoveAll(x => x.Id == job.Id);
                jobs.Add(job);
                if (!statuses.ContainsKey(job.Id))
                    statuses[job.Id] = new JobStatusInfo() { Status = job.Status };
            }
        }

        public void RunJobImedatelly(Job job)
        {
            lock (jobs)
            {
                JobStatusInfo status = statuses[job.Id];
                status.Status = Job.JobStatus.Running;
                status.LastRunExecuted = DateTime.Now;
            }
            // The job is Idle again after three seconds.
            Task.Delay(3000).ContinueWith(delegate { lock (jobs) statuses[job.Id].Status = Job.JobStatus.Idle; });
        }

        public Dictionary<Guid, JobStatusInfo> GetJobStatusesEx()
        {
            lock (jobs)
                return new Dictionary<Guid, JobStatusInfo>(statuses);
        }

        public PropertyType[] GetPropertyTypes()
        {
            return (PropertyType[])Enum.GetValues(typeof(PropertyType));
        }
    }

    public static class Program
    {
        /// <summary>
        /// Opens the service at http://localhost:PORT/JobServer with the jobs of the given file.
        /// </summary>
        public static ServiceHost Start(string jobsFile, int port)
        {
            ServiceHost host = new ServiceHost(new JobServer(jobsFile));
            host.AddServiceEndpoint(typeof(IJobServer), new BasicHttpBinding(), string.Format("http://localhost:{0}/JobServer", port));
            host.Open();
            return host;
        }

        /// <summary>
        /// Arguments: the jobs file, and the port (8731 when left out).
        /// </summary>
        static void Main(string[] args)
        {
            int port = args.Length > 1 ? int.Parse(args[1]) : 8731;
            Start(args[0], port);
            Console.WriteLine("Job server stand-in listening on http://localhost:{0}/JobServer", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

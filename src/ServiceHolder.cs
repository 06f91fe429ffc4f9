using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Jallevex.Server.Manager {
    /// <summary>
    /// Holds the channel to the server, made from the client endpoint "WinService.IService" of the
    /// program's config. A call that throws is reported through ServerCallError and returns null.
    /// </summary>
    public class ServiceHolder {
        public static readonly ServiceHolder Instance = new ServiceHolder();

        ChannelFactory<IService> factory = new ChannelFactory<IService>("WinService.IService");
        IService service = null;

        public event ServerCallErrorHandler ServerCallError;

        T Call<T>(string methodName, Func<IService, T> call) where T : class {
            try {
                if (service == null)
                    service = factory.CreateChannel();
                return call(service);
            } catch (Exception ex) {
                // A failed channel can't be used again, so the next call makes a new one.
                ((ICommunicationObject)service).Abort();
                service = null;
                if (ServerCallError != null)
                    ServerCallError(ex, methodName);
                return null;
            }
        }

        public Job[] GetJobList() {
            return Call("GetJobList", s => s.GetJobList());
        }

        public Dictionary<Guid, JobStatusInfo> GetJobStatusesEx() {
            return Call("GetJobStatusesEx", s => s.GetJobStatusesEx());
        }

        public PropertyType[] GetPropertyTypes() {
            return Call("GetPropertyTypes", s => s.GetPropertyTypes());
        }

        public void RunJobImedatelly(Job job) {
            Call<object>("RunJobImedatelly", s => { s.RunJobImedatelly(job); return null; });
        }

        public void StoreJobSettings(Job job) {
            Call<object>("StoreJobSettings", s => { s.StoreJobSettings(job); return null; });
        }
    }
}

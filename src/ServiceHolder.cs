using Jallevex.Server.Client.WinService;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

namespace Jallevex.Server.Manager {
    /// <summary>
    /// Holds the channel to the server, made from the client endpoint "WinService.IService" of the
    /// program's config. A call that throws is reported through ServerCallError and returns null.
    /// </summary>
    public class ServiceHolder {
        public static readonly ServiceHolder Instance = new ServiceHolder();

        IService service = new ChannelFactory<IService>("WinService.IService").CreateChannel();

        public event ServerCallErrorHandler ServerCallError;

        T Call<T>(string methodName, Func<IService, T> call) where T : class {
            // Mono's HTTP client ends a call on the caller's synchronization context, which the UI
            // thread waiting for the reply never runs, so the call is made without one.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call(service);
            } catch (Exception ex) {
                if (ServerCallError != null)
                    ServerCallError(ex, methodName);
                return null;
            } finally {
                SynchronizationContext.SetSynchronizationContext(context);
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

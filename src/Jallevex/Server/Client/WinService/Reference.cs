namespace Jallevex.Server.Client.WinService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggerLevelEnum", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.LoggerEx")]
    public enum LoggerLevelEnum : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Server = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Job = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobStep = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Process = 3,
    }
    
    /// <summary>
    /// Predstavuje druh udalosti, ktorá sa loguje
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggerMsgTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.LoggerEx")]
    public enum LoggerMsgTypeEnum : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Critical = 50,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertyType", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public enum PropertyType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Password = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        List = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 9,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Job", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class Job : System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jallevex.Server.Client.WinService.Job.JobStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="Job.JobStatus", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
        public enum JobStatus : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Idle = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Running = 1,
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="JobStatusInfo", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class JobStatusInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jallevex.Server.Client.WinService.Job.JobStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastRunExecuted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NextRun { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastWarning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastError { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Schedule", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class Schedule {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDisabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jallevex.Server.Client.WinService.Schedule.ScheduleType Type { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Interval { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Jallevex.Server.Client.WinService.Schedule.EIntervalType IntervalType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] DaysOfWeek { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] HoursAndMinutes { get; set; }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="Schedule.ScheduleType", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
        public enum ScheduleType : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Once = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Each = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            OnTime = 2,
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="Schedule.EIntervalType", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
        public enum EIntervalType : int {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Second = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Minute = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Hour = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Day = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Week = 4,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Month = 5,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Year = 6,
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StepPlan", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class StepPlan {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlanAsXml { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerSettings", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class ServerSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AddInDefinition", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class AddInDefinition {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IdInfo", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class IdInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LogDetail", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class LogDetail {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LogJobRun", Namespace="http://schemas.datacontract.org/2004/07/Jallevex.Server.Interfaces")]
    public partial class LogJobRun {
    }
}
namespace Jallevex.Server.Client.WinService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WinService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveConfiguration", ReplyAction="http://tempuri.org/IService/SaveConfigurationResponse")]
        void SaveConfiguration(Jallevex.Server.Client.WinService.ServerSettings settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetConfiguration", ReplyAction="http://tempuri.org/IService/GetConfigurationResponse")]
        Jallevex.Server.Client.WinService.ServerSettings GetConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IsServerRunning", ReplyAction="http://tempuri.org/IService/IsServerRunningResponse")]
        bool IsServerRunning();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CanBeServerStarted", ReplyAction="http://tempuri.org/IService/CanBeServerStartedResponse")]
        bool CanBeServerStarted();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StartServer", ReplyAction="http://tempuri.org/IService/StartServerResponse")]
        void StartServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StopServer", ReplyAction="http://tempuri.org/IService/StopServerResponse")]
        void StopServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAvailableSteps", ReplyAction="http://tempuri.org/IService/GetAvailableStepsResponse")]
        Jallevex.Server.Client.WinService.AddInDefinition[] GetAvailableSteps();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetJobList", ReplyAction="http://tempuri.org/IService/GetJobListResponse")]
        Jallevex.Server.Client.WinService.Job[] GetJobList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/StoreJobSettings", ReplyAction="http://tempuri.org/IService/StoreJobSettingsResponse")]
        void StoreJobSettings(Jallevex.Server.Client.WinService.Job job);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteJob", ReplyAction="http://tempuri.org/IService/DeleteJobResponse")]
        void DeleteJob(Jallevex.Server.Client.WinService.Job job);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RunJobImedatelly", ReplyAction="http://tempuri.org/IService/RunJobImedatellyResponse")]
        void RunJobImedatelly(Jallevex.Server.Client.WinService.Job job);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetJobStatusesEx", ReplyAction="http://tempuri.org/IService/GetJobStatusesExResponse")]
        System.Collections.Generic.Dictionary<System.Guid, JobStatusInfo> GetJobStatusesEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetJobStatuses", ReplyAction="http://tempuri.org/IService/GetJobStatusesResponse")]
        System.Collections.Generic.Dictionary<System.Guid, Jallevex.Server.Client.WinService.Job.JobStatus> GetJobStatuses();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetIdList", ReplyAction="http://tempuri.org/IService/GetIdListResponse")]
        Jallevex.Server.Client.WinService.IdInfo[] GetIdList(System.DateTime fromTime, System.DateTime thruTime, Jallevex.Server.Client.WinService.LoggerMsgTypeEnum type, int offset, Jallevex.Server.Client.WinService.LoggerLevelEnum level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetServerLogDetails", ReplyAction="http://tempuri.org/IService/GetServerLogDetailsResponse")]
        Jallevex.Server.Client.WinService.LogDetail[] GetServerLogDetails(System.DateTime fromTime, System.DateTime thruTime, Jallevex.Server.Client.WinService.LoggerMsgTypeEnum type, int offset, Jallevex.Server.Client.WinService.LoggerLevelEnum level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetLogDetails", ReplyAction="http://tempuri.org/IService/GetLogDetailsResponse")]
        Jallevex.Server.Client.WinService.LogDetail[] GetLogDetails(Jallevex.Server.Client.WinService.LoggerLevelEnum level, string id, Jallevex.Server.Client.WinService.LoggerMsgTypeEnum type, int offset);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetLogDetailsSince", ReplyAction="http://tempuri.org/IService/GetLogDetailsSinceResponse")]
        Jallevex.Server.Client.WinService.LogDetail[] GetLogDetailsSince(System.DateTime fromTime, Jallevex.Server.Client.WinService.LoggerMsgTypeEnum type, Jallevex.Server.Client.WinService.LoggerLevelEnum level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPropertyTypes", ReplyAction="http://tempuri.org/IService/GetPropertyTypesResponse")]
        Jallevex.Server.Client.WinService.PropertyType[] GetPropertyTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetLogIdParentsAndDaysByJob", ReplyAction="http://tempuri.org/IService/GetLogIdParentsAndDaysByJobResponse")]
        Jallevex.Server.Client.WinService.LogJobRun[] GetLogIdParentsAndDaysByJob(string job);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetLogDetailsByParentId", ReplyAction="http://tempuri.org/IService/GetLogDetailsByParentIdResponse")]
        byte[] GetLogDetailsByParentId(int parentid);
    }
}
namespace Jallevex.Server.Manager {
    public delegate void JobHandler(System.Guid jobId);

    /// <summary>
    /// Represents method called when exception is thrown while calling Server's method
    /// </summary>
    /// <param name="ex">The error</param>
    /// <param name="methodName">The name of the method that was called</param>
    public delegate void ServerCallErrorHandler(System.Exception ex, string methodName);
    /// <summary>
    /// Represents method which will be called when a JobForm requests properties associated with a given type.
    /// </summary>
    /// <param name="type">The type of the property</param>
    /// <returns>A string array of the values given by the user.</returns>
    public delegate string[] GetPropertiesForTypeHandler(Jallevex.Server.Client.WinService.PropertyType type);
}

/*
 * Database row for one event received from an external system. It records the system action that
 * raised it, up to two objects with their types, the user fields, and the FGUID, FUserId and
 * SourceId values. The event is linked to the process executions it triggered.
 */
namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public class ExternalEvent
    {
        /// <summary>
        /// Starts with an empty set so that code can add to ProcessExecution straight away.
        /// </summary>
        public ExternalEvent()
        {
            this.ProcessExecution = new HashSet<ProcessExecution>();
        }
    
        public int Id { get; set; }
        public int ExternalSystemActionId { get; set; }
        public int ObjectId { get; set; }
        public Nullable<int> ObjectType { get; set; }
        public Nullable<int> SystemUserId { get; set; }
        public System.DateTime Created { get; set; }
        public string SystemUsername { get; set; }
        public Nullable<int> EventUserId { get; set; }
        public Nullable<int> Object2Id { get; set; }
        public Nullable<int> ObjectType2Id { get; set; }
        public Nullable<long> TransactionId { get; set; }
        public Nullable<bool> DelayExecution { get; set; }
        public Nullable<int> ExecutionStatus { get; set; }
        public int Occurrence { get; set; }
        public string ObjectText { get; set; }
        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }
        public string FUserId { get; set; }
        public Nullable<int> SourceId { get; set; }
    
        public virtual SystemAction SystemAction { get; set; }
        public virtual ICollection<ProcessExecution> ProcessExecution { get; set; }
    }
}

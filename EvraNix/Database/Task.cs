/*
 * Database row for one queued unit of work: a process action to run, with its data, priority,
 * scheduling and hold state. It also stores the worker that took the task, the response the action
 * returned, and any release errors.
 */
namespace EvraNix.Database
{
    using System;
    
    public class Task
    {
        public int Id { get; set; }
        public System.DateTime ProcessDate { get; set; }
        /// <summary>
        /// Not nullable, so every task belongs to a process action, while ProcessExecutionId is
        /// nullable and a task can exist without an execution.
        /// </summary>
        public int ProcessActionId { get; set; }
        /// <summary>
        /// The action's input, stored both as bytes and as text in ProcessActionText.
        /// </summary>
        public byte[] ProcessActionData { get; set; }
        public string ProcessActionText { get; set; }
        public Nullable<System.DateTime> ProcessScheduleDate { get; set; }
        public Nullable<int> ProcessExecutionId { get; set; }
        public Nullable<int> ProcessObjectId { get; set; }
        public Nullable<int> ProcessObjectTypeId { get; set; }
        public Nullable<int> ProcessObject2Id { get; set; }
        public Nullable<int> ProcessType2Id { get; set; }
        public Nullable<int> SystemUserId { get; set; }
        public string ExternalUsername { get; set; }
        /// <summary>
        /// Set together with WorkerDate to record which worker took the task and when.
        /// </summary>
        public Nullable<int> WorkerId { get; set; }
        public Nullable<System.DateTime> WorkerDate { get; set; }
        public Nullable<int> ResponseId { get; set; }
        public Nullable<int> ResponseObjectId { get; set; }
        public Nullable<int> ResponseObjectTypeId { get; set; }
        /// <summary>
        /// The Response fields hold the action's outcome: result object ids, text or data, and the
        /// error message and stack trace when it failed.
        /// </summary>
        public Nullable<bool> ResponseSystemError { get; set; }
        public string ResponseText { get; set; }
        public byte[] ResponseData { get; set; }
        public string ResponseErrorMessage { get; set; }
        public string ResponseErrorStacktrace { get; set; }
        public Nullable<System.DateTime> ResponseDate { get; set; }
        public Nullable<int> EventUserId { get; set; }
        /// <summary>
        /// Nullable count that goes with the release error message and stack trace stored next to
        /// it.
        /// </summary>
        public Nullable<int> ReleaseCount { get; set; }
        public string ReleaseErrorMessage { get; set; }
        public string ReleaseErrorStacktrace { get; set; }
        public int ProcessPriority { get; set; }
        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }
        /// <summary>
        /// Hold is an integer flag; WelbelioWF.SetTasksHoldByFGUID selects tasks by FGUID.
        /// </summary>
        public int Hold { get; set; }
        /// <summary>
        /// Optional end time that goes with the Hold flag.
        /// </summary>
        public Nullable<System.DateTime> HoldExpiryDate { get; set; }
        public Nullable<int> ResponseObject2Id { get; set; }
        public Nullable<int> ResponseObjectType2Id { get; set; }
        public string FUserId { get; set; }
        public Nullable<int> SourceId { get; set; }
    
        /// <summary>
        /// Virtual navigation properties, so Entity Framework can load the linked action and
        /// execution on demand.
        /// </summary>
        public virtual ProcessAction ProcessAction { get; set; }
        public virtual ProcessExecution ProcessExecution { get; set; }
    }
}

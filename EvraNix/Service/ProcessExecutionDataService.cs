/*
 * Decides which workflow processes an external event should start, and with which external user
 * and schedule date. It loads the event, may first call a stored procedure to put tasks on hold,
 * and then reads every start condition of an active process that is triggered by the event's
 * system action. Each candidate's external-user SQL runs first. Its semicolon-separated result
 * splits the candidate into one copy per user. Then each copy runs its start-condition SQL and, if
 * that passes, its schedule SQL. The candidates are ProcessToStart objects that each step fills in
 * place, so the steps must run in this order. Only copies whose start condition returned true
 * become results.
 */
using EvraNix.Enums;
using EvraNix.Extenstions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix.Service
{
    /// <summary>
    /// Stateless: every member is static, and all database access goes through
    /// EvraNixDatabaseService.
    /// </summary>
    public  class ProcessExecutionDataService
    {

        /// <summary>
        /// Parameter names shared by the three condition procedures; they must match the names
        /// those stored procedures declare.
        /// </summary>
        private const string PARAM_FGUID = "@FGUID";
        private const string PARAM_FUSERID = "@FUserId";
        private const string PARAM_SQL = "@Sql";
        private const string PARAM_OBJECTID = "@ObjectId";
        private const string PARAM_OBJECTTYPE = "@ObjectType";
        private const string PARAM_OBJECT2ID = "@Object2Id";
        private const string PARAM_OBJECTTYPE2 = "@ObjectType2";
        private const string PARAM_RESULT = "@Result";


        /// <summary>
        /// Public result for one process to start: the first step to begin at, the triggering
        /// event, the chosen external user and an optional schedule date.
        /// </summary>
        public class ProcessExecutionDataResult
        {
            public int ProcessId { get; set; }
            public int CurrentProcessStepId { get; set; }
            public int TriggeredByExternalEventId { get; set; }
            public DateTime LastUpdate { get; set; }
            public string ExternalUserContext { get; set; }
            public DateTime? ScheduleDate { get; set; }
            public int SqlStartConditionId { get; set; }

        }
        /// <summary>
        /// Throws InvalidOperationException when the event or its system action cannot be found.
        /// Example: one matching process whose user SQL returns "a;b" and whose start condition
        /// holds only for "a" yields one result, with ExternalUserContext "a".
        /// </summary>
        public static List<ProcessExecutionDataResult> GetProcessExecutionData(int externalEventId)
        {
       
            var eventData = GetExternalEventData(externalEventId);

            // Runs before the process lookup, so the hold procedure is called even when the event
            // starts no process.
            HandleTasksHoldIfNeeded(eventData);
            var processesToStart = GetProcessesToStart(externalEventId, eventData.SystemActionId);

            if (processesToStart.Count == 0)
                return new List<ProcessExecutionDataResult>();

            ExecuteExternalUserConditions(processesToStart, eventData);
            // Needs SqlExternalUserResult, which the previous call filled, to decide how many
            // copies to make.
            var processesToStartSplited = SplitProcessesByExternalUsers(processesToStart);

            // Runs after the split, so each copy's start condition gets its own external user
            // name.
            ExecuteStartConditionsAndScheduleDates(processesToStartSplited, eventData);

            var validProcesses = FilterValidProcesses(processesToStartSplited);
            return ConvertToResults(validProcesses);
        }

        /// <summary>
        /// Working record for one candidate start. The Sql* text comes from ProcessStartCondition,
        /// and the result fields stay null until the later steps fill them.
        /// </summary>
        private sealed class ProcessToStart
        {
            public int ProcessId { get; set; }
            public int ProcessFirstStepId { get; set; }
            public int ExternalEventId { get; set; }
            public string SqlCondition { get; set; }
            /// <summary>
            /// Null means not evaluated yet; FilterValidProcesses keeps only true.
            /// </summary>
            public bool? SqlResult { get; set; }
            public string SqlConditionExternalUser { get; set; }
            public string SqlExternalUserResult { get; set; }
            public string SqlScheduleDateCondition { get; set; }
            public DateTime? SqlScheduleConditionResult { get; set; }
            public int SqlStartConditionId { get; set; }
        }

        /// <summary>
        /// The event fields that the condition procedures need, together with the system action's
        /// id, external system and action code.
        /// </summary>
        private sealed class ExternalEventData
        {
            public int SystemActionId { get; set; }
            public int ObjectId { get; set; }
            public int? ObjectType { get; set; }
            public int? Object2Id { get; set; }
            public int? ObjectType2 { get; set; }
            public string Fguid { get; set; }
            public int ExternalSystemId { get; set; }
            public int ActionCode { get; set; }
            public int? SourceId { get; set; }
            public string FUserId { get; set; }
        }


        /// <summary>
        /// Reads the event joined to its SystemAction with an inner join, so an event whose action
        /// row is missing is reported as not found. ObjectId, ExternalSystemId and ActionCode are
        /// read as required ints, while the nullable columns become null.
        /// </summary>
        private static ExternalEventData GetExternalEventData(int externalEventId)
        {
            string sqlEventData = @"
                SELECT TOP 1
                    sa.Id AS SystemActionId,
                    Ev.ObjectId,
                    Ev.ObjectType,
                    Ev.Object2Id,
                    Ev.ObjectType2Id,
                    Ev.FGUID,
                    Sa.ExternalSystemId,
                    Sa.ActionCode,
                    Ev.SourceId,
                    Ev.FUserId
                FROM [WelbelioWF].[ExternalEvent] AS Ev
                JOIN [WelbelioWF].[SystemAction] AS Sa ON Ev.ExternalSystemActionId = Sa.Id
                WHERE Ev.Id = @ExternalEventId";

            var paramsEventData = new List<SqlParameter>
            {
                new SqlParameter("@ExternalEventId", externalEventId)
            };

            DataTable dtEventData = EvraNixDatabaseService.GetDataTable(sqlEventData, paramsEventData);

            if (dtEventData == null || dtEventData.Rows.Count == 0)
                throw new InvalidOperationException($"Nie znaleziono ExternalEventId: {externalEventId}");

            DataRow evdr = dtEventData.Rows[0];
            return new ExternalEventData
            {
                SystemActionId = Convert.ToInt32(evdr["SystemActionId"]),
                ObjectId = Convert.ToInt32(evdr["ObjectId"]),
                ObjectType = evdr["ObjectType"] != DBNull.Value ? Convert.ToInt32(evdr["ObjectType"]) : (int?)null,
                Object2Id = evdr["Object2Id"] != DBNull.Value ? Convert.ToInt32(evdr["Object2Id"]) : (int?)null,
                ObjectType2 = evdr["ObjectType2Id"] != DBNull.Value ? Convert.ToInt32(evdr["ObjectType2Id"]) : (int?)null,
                Fguid = evdr["FGUID"] == DBNull.Value ? null : evdr["FGUID"].ToString(),
                ExternalSystemId = Convert.ToInt32(evdr["ExternalSystemId"]),
                ActionCode = Convert.ToInt32(evdr["ActionCode"]),
                SourceId = evdr["SourceId"] != DBNull.Value ? Convert.ToInt32(evdr["SourceId"]) : (int?)null,
                FUserId = evdr["FUserId"] == DBNull.Value ? null : evdr["FUserId"].ToString()
            };
        }

        /// <summary>
        /// Only for external system 3 with action code 20 or 21. It calls
        /// WelbelioWF.SetTasksHoldByFGUID with the event's FGUID, or DBNull when that is null, and
        /// ignores the table it returns.
        /// </summary>
        private static void HandleTasksHoldIfNeeded(ExternalEventData eventData)
        {
            if (eventData.ExternalSystemId == 3)
            {
                if (eventData.ActionCode == 20 || eventData.ActionCode == 21)
                {
                    var paramsTasks = new List<SqlParameter>
                    {
                        new SqlParameter(PARAM_FGUID, (object)eventData.Fguid ?? DBNull.Value)
                    };

                    EvraNixDatabaseService.GetDataTable(
                        "WelbelioWF.SetTasksHoldByFGUID",
                        paramsTasks,
                        isStoreProcedure: true
                    );
                }
            }
        }

        /// <summary>
        /// Returns one entry per matching start condition of an active process, joined to that
        /// process's step with OrderNumber 1. A process with two conditions for the same action
        /// gives two entries, and one with no step numbered 1 gives none. Returns an empty list
        /// when nothing matches.
        /// </summary>
        private static List<ProcessToStart> GetProcessesToStart(int externalEventId, int systemActionId)
        {
            string sqlProcDef = @"
                SELECT Pd.Id AS ProcessId, 
                       Ps.Id AS ProcessFirstStepId, 
                       @ExternalEventId AS ExternalEventId, 
                       Psc.SqlStartCondition, 
                       Psc.SqlExternalUserContext, 
                       Psc.SqlScheduleCondition, 
                       Psc.Id AS SqlStartConditionId
                FROM [WelbelioWF].[ProcessDefinition] AS Pd
                JOIN [WelbelioWF].[ProcessStep] AS Ps ON Pd.Id = Ps.ProcessId AND Ps.OrderNumber = 1
                JOIN [WelbelioWF].[ProcessStartCondition] AS Psc ON Psc.ProcessId = Pd.Id
                WHERE Pd.Active = 1 AND Psc.TriggerSystemActionId = @SystemActionId";

            var paramsProcDef = new List<SqlParameter>
            {
                new SqlParameter("@ExternalEventId", externalEventId),
                new SqlParameter("@SystemActionId", systemActionId)
            };

            DataTable dtProcDefData = EvraNixDatabaseService.GetDataTable(sqlProcDef, paramsProcDef);
            if (dtProcDefData == null || dtProcDefData.Rows.Count == 0)
                return new List<ProcessToStart>();

            List<ProcessToStart> processesToStart = new List<ProcessToStart>();

            foreach (DataRow r in dtProcDefData.Rows)
            {
                processesToStart.Add(CreateProcessToStartFromRow(r));
            }

            return processesToStart;
        }

        /// <summary>
        /// Maps the SQL text columns, turning DBNull into null, and leaves every result field null
        /// for the later steps.
        /// </summary>
        private static ProcessToStart CreateProcessToStartFromRow(DataRow row)
        {
            return new ProcessToStart
            {
                ProcessId = Convert.ToInt32(row["ProcessId"]),
                ProcessFirstStepId = Convert.ToInt32(row["ProcessFirstStepId"]),
                ExternalEventId = Convert.ToInt32(row["ExternalEventId"]),
                SqlCondition = row["SqlStartCondition"] == DBNull.Value ? null : row["SqlStartCondition"].ToString(),
                SqlResult = null,
                SqlConditionExternalUser = row["SqlExternalUserContext"] == DBNull.Value ? null : row["SqlExternalUserContext"].ToString(),
                SqlExternalUserResult = null,
                SqlScheduleDateCondition = row["SqlScheduleCondition"] == DBNull.Value ? null : row["SqlScheduleCondition"].ToString(),
                SqlScheduleConditionResult = null,
                SqlStartConditionId = Convert.ToInt32(row["SqlStartConditionId"])
            };
        }


        /// <summary>
        /// Fills SqlExternalUserResult for every candidate. Candidates without user SQL get null
        /// without any database call.
        /// </summary>
        private static void ExecuteExternalUserConditions(List<ProcessToStart> processesToStart, ExternalEventData eventData)
        {
            foreach (var p in processesToStart)
            {
                string extUser = ExecuteProcessExternalUserCondition(
                    p.SqlConditionExternalUser,
                    eventData.ObjectId,
                    eventData.ObjectType,
                    eventData.Object2Id,
                    eventData.ObjectType2,
                    eventData.Fguid,
                    eventData.FUserId
                );
                p.SqlExternalUserResult = extUser;
            }
        }




        /// <summary>
        /// A null or empty user result gives one copy with a null user. Otherwise there is one copy
        /// per non-empty part: "u1;;u2" gives copies for "u1" and "u2". A result such as ";" gives
        /// no copy, so that process is not started.
        /// </summary>
        private static List<ProcessToStart> SplitProcessesByExternalUsers(List<ProcessToStart> processesToStart)
        {
            var processesToStartSplited = new List<ProcessToStart>();

            foreach (var p in processesToStart)
            {
                if (string.IsNullOrEmpty(p.SqlExternalUserResult))
                {
                    processesToStartSplited.Add(CloneProcess(p));
                }
                else
                {
                    foreach (var user in p.SqlExternalUserResult.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        processesToStartSplited.Add(CloneProcess(p, user));
                    }
                }
            }

            return processesToStartSplited;
        }

        /// <summary>
        /// Each copy is a new object, so later steps can set results on one copy without changing
        /// another. The user result is taken from the argument and not from the source, so the
        /// unsplit copy ends up with null.
        /// </summary>
        private static ProcessToStart CloneProcess(ProcessToStart source, string externalUserResult = null)
        {
            return new ProcessToStart
            {
                ProcessId = source.ProcessId,
                ProcessFirstStepId = source.ProcessFirstStepId,
                ExternalEventId = source.ExternalEventId,
                SqlCondition = source.SqlCondition,
                SqlResult = source.SqlResult,
                SqlConditionExternalUser = source.SqlConditionExternalUser,
                SqlExternalUserResult = externalUserResult,
                SqlScheduleDateCondition = source.SqlScheduleDateCondition,
                SqlScheduleConditionResult = source.SqlScheduleConditionResult,
                SqlStartConditionId = source.SqlStartConditionId
            };
        }


        /// <summary>
        /// The schedule SQL runs only when the start condition is true, so rejected copies keep a
        /// null schedule date. The start condition also receives the copy's user and the event's
        /// SourceId; the schedule SQL receives neither.
        /// </summary>
        private static void ExecuteStartConditionsAndScheduleDates(
     List<ProcessToStart> processesToStartSplited,
     ExternalEventData eventData)
        {
            foreach (var p in processesToStartSplited)
            {
                bool result = ExecuteProcessStartCondition(
                    p.SqlCondition,
                    eventData.ObjectId,
                    eventData.ObjectType,
                    eventData.Object2Id,
                    eventData.ObjectType2,
                    p.SqlExternalUserResult,
                    eventData.Fguid,
                    eventData.FUserId,
                    eventData.SourceId
                );

                p.SqlResult = result;

                if (result)
                {
                    DateTime? scheduleDate = ExecuteScheduleDateCondition(
                        p.SqlScheduleDateCondition,
                        eventData.ObjectId,
                        eventData.ObjectType,
                        eventData.Object2Id,
                        eventData.ObjectType2,
                        eventData.Fguid,
                        eventData.FUserId
                    );
                    p.SqlScheduleConditionResult = scheduleDate;
                }
            }
        }


        /// <summary>
        /// Every copy was evaluated in the previous step; the HasValue check also drops any copy
        /// left unevaluated.
        /// </summary>
        private static List<ProcessToStart> FilterValidProcesses(List<ProcessToStart> processesToStartSplited)
        {
            return processesToStartSplited
                .Where(p => p.SqlResult.HasValue && p.SqlResult.Value)
                .ToList();
        }

        /// <summary>
        /// LastUpdate takes the local DateTime.Now at the moment each element is mapped.
        /// </summary>
        private static List<ProcessExecutionDataResult> ConvertToResults(List<ProcessToStart> validProcesses)
        {
            return validProcesses.Select(p => new ProcessExecutionDataResult
            {
                ProcessId = p.ProcessId,
                CurrentProcessStepId = p.ProcessFirstStepId,
                TriggeredByExternalEventId = p.ExternalEventId,
                LastUpdate = DateTime.Now,
                ExternalUserContext = p.SqlExternalUserResult,
                ScheduleDate = p.SqlScheduleConditionResult,
                SqlStartConditionId = p.SqlStartConditionId
            }).ToList();
        }


        private static string ExecuteProcessExternalUserCondition(
    string sqlConditionExternalUser,
    int objectId,
    int? objectType,
    int? object2Id,
    int? objectType2,
    string fguid,
    string fUserId)
        {
            if (string.IsNullOrEmpty(sqlConditionExternalUser))
                return null;

            var paramsList = new List<SqlParameter>
    {
        new SqlParameter(PARAM_SQL, sqlConditionExternalUser),
        new SqlParameter(PARAM_OBJECTID, objectId),
        new SqlParameter(PARAM_OBJECTTYPE, objectType.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECT2ID, object2Id.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECTTYPE2, objectType2.GetObjectOrDBNull()),
        new SqlParameter(PARAM_FGUID, (object)fguid ?? DBNull.Value),
        new SqlParameter(PARAM_FUSERID, (object)fUserId ?? DBNull.Value)
    };

            // Declared NVARCHAR with size 250, which limits the length of the semicolon-separated
            // user list that can come back.
            var resultParam = new SqlParameter(PARAM_RESULT, SqlDbType.NVarChar, 250)
            {
                Direction = ParameterDirection.Output
            };
            paramsList.Add(resultParam);

            EvraNixDatabaseService.ExecuteNonQuery(
                "[WelbelioWF].[ExecuteProcessExternalUserCondition]",
                paramsList,
                isStoreProcedure: true
            );

            // A DBNull or unset output gives null, and SplitProcessesByExternalUsers treats that
            // as no user.
            return resultParam.Value != DBNull.Value ? resultParam.Value?.ToString() : null;
        }



        /// <summary>
        /// A missing condition counts as passed, so the process starts for every matching event.
        /// Otherwise the procedure's bit output decides.
        /// </summary>
        private static bool ExecuteProcessStartCondition(
    string sqlCondition,
    int objectId,
    int? objectType,
    int? object2Id,
    int? objectType2,
    string currentExternalUser,
    string fguid,
    string fUserId,
    int? sourceId)
        {
            if (string.IsNullOrEmpty(sqlCondition))
            {
                return true;
            }

            var paramsList = new List<SqlParameter>
    {
        new SqlParameter(PARAM_SQL, sqlCondition),
        new SqlParameter(PARAM_OBJECTID, objectId),
        new SqlParameter(PARAM_OBJECTTYPE, objectType.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECT2ID, object2Id.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECTTYPE2, objectType2.GetObjectOrDBNull()),
        new SqlParameter("@ExternalUserName", (object)currentExternalUser ?? DBNull.Value),
        new SqlParameter(PARAM_FGUID, (object)fguid ?? DBNull.Value),
        new SqlParameter(PARAM_FUSERID, (object)fUserId ?? DBNull.Value),
        new SqlParameter("@SourceId", sourceId.GetObjectOrDBNull())
    };

            var resultParam = new SqlParameter(PARAM_RESULT, SqlDbType.Bit)
            {
                Direction = ParameterDirection.Output
            };
            paramsList.Add(resultParam);

            EvraNixDatabaseService.ExecuteNonQuery(
                "[WelbelioWF].[ExecuteProcessStartCondition]",
                paramsList,
                isStoreProcedure: true
            );

            // A DBNull output counts as false, so the process is not started.
            return resultParam.Value != DBNull.Value && Convert.ToBoolean(resultParam.Value);
        }


        /// <summary>
        /// Returns null, meaning no schedule date, both when no SQL is set and when the procedure's
        /// DateTime output is DBNull.
        /// </summary>
        private static DateTime? ExecuteScheduleDateCondition(
    string sqlConditionScheduleDate,
    int objectId,
    int? objectType,
    int? object2Id,
    int? objectType2,
    string fguid,
    string fUserId)
        {
            if (string.IsNullOrEmpty(sqlConditionScheduleDate))
                return null;

            var paramsList = new List<SqlParameter>
    {
        new SqlParameter(PARAM_SQL, sqlConditionScheduleDate),
        new SqlParameter(PARAM_OBJECTID, objectId),
        new SqlParameter(PARAM_OBJECTTYPE, objectType.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECT2ID, object2Id.GetObjectOrDBNull()),
        new SqlParameter(PARAM_OBJECTTYPE2, objectType2.GetObjectOrDBNull()),
        new SqlParameter(PARAM_FGUID, (object)fguid ?? DBNull.Value),
        new SqlParameter(PARAM_FUSERID, (object)fUserId ?? DBNull.Value)
    };

            var resultParam = new SqlParameter(PARAM_RESULT, SqlDbType.DateTime)
            {
                Direction = ParameterDirection.Output
            };
            paramsList.Add(resultParam);

            EvraNixDatabaseService.ExecuteNonQuery(
                "[WelbelioWF].[ExecuteScheduleDateCondition]",
                paramsList,
                isStoreProcedure: true
            );

            if (resultParam.Value != DBNull.Value)
            {
                return Convert.ToDateTime(resultParam.Value);
            }

            return null;
        }



    }
}

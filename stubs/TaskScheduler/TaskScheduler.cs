// STAND-IN for the TaskScheduler package (Microsoft.Win32.TaskScheduler), which wraps Windows Task
// Scheduler and cannot run under Mono. Off Windows the setup window builds against this plain
// stand-in: only the members it calls, with registered tasks kept in this process so that create,
// find, status, stop and delete work; nothing is scheduled on the machine.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskRunLevel { Highest }

    public enum TaskLogonType { Password, S4U, InteractiveToken, ServiceAccount }

    public enum TaskCreation { CreateOrUpdate = 6 }

    public enum TaskState { Disabled, Ready, Running }

    public class TaskPrincipal
    {
        public TaskRunLevel RunLevel { get; set; }
        public TaskLogonType LogonType { get; set; }
    }

    public class TaskSettings
    {
        public TimeSpan ExecutionTimeLimit { get; set; }
        public bool Hidden { get; set; }
        public bool DisallowStartIfOnBatteries { get; set; }
        public bool StopIfGoingOnBatteries { get; set; }
        public ProcessPriorityClass Priority { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class TaskRegistrationInfo
    {
        public string Description { get; set; }
    }

    public class RepetitionPattern
    {
        public TimeSpan Duration { get; set; }
        public TimeSpan Interval { get; set; }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }
        public RepetitionPattern Repetition { get; } = new RepetitionPattern();
    }

    public class DailyTrigger : Trigger
    {
        /// <summary>
        /// daysInterval is ignored here, while the library sets the trigger's DaysInterval from it.
        /// </summary>
        public DailyTrigger(short daysInterval = 1)
        {
        }
    }

    public class BootTrigger : Trigger
    {
    }

    public abstract class Action
    {
    }

    public class ExecAction : Action
    {
        /// <summary>
        /// Path and arguments are dropped here; the library's ExecAction keeps them as Path and
        /// Arguments.
        /// </summary>
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            WorkingDirectory = workingDirectory;
        }

        public string WorkingDirectory { get; set; }
    }

    public class TaskDefinition
    {
        public TaskPrincipal Principal { get; } = new TaskPrincipal();
        public TaskSettings Settings { get; } = new TaskSettings();
        public TaskRegistrationInfo RegistrationInfo { get; } = new TaskRegistrationInfo();
        public List<Trigger> Triggers { get; } = new List<Trigger>();
        public List<Action> Actions { get; } = new List<Action>();
    }

    public class Task
    {
        internal Task(TaskDefinition definition)
        {
            State = definition.Settings.Enabled ? TaskState.Ready : TaskState.Disabled;
        }

        public TaskState State { get; internal set; }

        /// <summary>
        /// Only the state changes here; the library stops the running task.
        /// </summary>
        public void Stop()
        {
            if (State == TaskState.Running)
                State = TaskState.Ready;
        }
    }

    public class TaskFolder
    {
        internal static readonly Dictionary<string, Task> tasks = new Dictionary<string, Task>(StringComparer.OrdinalIgnoreCase);

        public Task RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId, string password = null, TaskLogonType logonType = TaskLogonType.S4U, string sddl = null)
        {
            definition.Principal.LogonType = logonType;
            // The task is only kept in the static in-process dictionary, keyed by path without
            // regard to case; the library registers it with Windows Task Scheduler.
            return tasks[path] = new Task(definition);
        }

        public void DeleteTask(string name, bool exceptionOnNotExists = true)
        {
            if (!tasks.Remove(name) && exceptionOnNotExists)
                throw new System.IO.FileNotFoundException("Brak zadania: " + name);
        }
    }

    public class TaskService : IDisposable
    {
        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public Task FindTask(string name, bool searchAllFolders = true)
        {
            Task task;
            return TaskFolder.tasks.TryGetValue(name, out task) ? task : null;
        }

        public void Dispose()
        {
        }
    }
}

namespace EvraNix.Database
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class EvraNixContext : DbContext
    {
        public EvraNixContext()
            : base("name=EvraNixContext")
        {
            System.Data.Entity.Database.SetInitializer<EvraNixContext>(null);
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<WorkflowParam> WorkflowParams { get; set; }
        public virtual DbSet<ProcessAction> ProcessActions { get; set; }
        public virtual DbSet<ProcessActionParameter> ProcessActionParameters { get; set; }
        public virtual DbSet<ProcessDefinition> ProcessDefinitions { get; set; }
        public virtual DbSet<ProcessDefinitionParameter> ProcessDefinitionParameters { get; set; }
        public virtual DbSet<ProcessExecution> ProcessExecutions { get; set; }
        public virtual DbSet<ProcessExecutionParameter> ProcessExecutionParameters { get; set; }
        public virtual DbSet<ProcessStartCondition> ProcessStartConditions { get; set; }
        public virtual DbSet<ProcessStep> ProcessSteps { get; set; }
        public virtual DbSet<LogSystem> LogSystems { get; set; }
        public virtual DbSet<EntityType> EntityType { get; set; }
        public virtual DbSet<Task> Task { get; set; }
        public virtual DbSet<ExternalEvent> ExternalEvent { get; set; }
        public virtual DbSet<ExternalSystem> ExternalSystem { get; set; }
        public virtual DbSet<FTPAccounts> FTPAccounts { get; set; }
        public virtual DbSet<ParameterType> ParameterType { get; set; }
        public virtual DbSet<Printings> Printings { get; set; }
        public virtual DbSet<SystemAction> SystemAction { get; set; }
        public virtual DbSet<TaskHistories> TaskHistories { get; set; }
    }
}

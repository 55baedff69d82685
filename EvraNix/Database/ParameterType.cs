/*
 * Named parameter type, referenced both by process definition parameters and by process action
 * parameters. The constructor gives each navigation collection an empty set to start with.
 */
namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public class ParameterType
    {
        public ParameterType()
        {
            this.ProcessDefinitionParameter = new HashSet<ProcessDefinitionParameter>();
            this.ProcessActionParameter = new HashSet<ProcessActionParameter>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<ProcessDefinitionParameter> ProcessDefinitionParameter { get; set; }
        public virtual ICollection<ProcessActionParameter> ProcessActionParameter { get; set; }
    }
}

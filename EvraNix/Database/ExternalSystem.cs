/*
 * Database row naming an external system, with an Active flag and the system actions that belong
 * to it.
 */
namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public class ExternalSystem
    {
        public ExternalSystem()
        {
            this.SystemAction = new HashSet<SystemAction>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    
        public virtual ICollection<SystemAction> SystemAction { get; set; }
    }
}

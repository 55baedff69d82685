/*
 * Database row type linking an external system and a type id to a type name, with the process
 * action parameters that reference that row.
 */
namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public class EntityType
    {
        public EntityType()
        {
            this.ProcessActionParameter = new HashSet<ProcessActionParameter>();
        }
    
        public int Id { get; set; }
        public int ExternalSystemId { get; set; }
        public int TypeId { get; set; }
        public string TypeName { get; set; }
    
        public virtual ICollection<ProcessActionParameter> ProcessActionParameter { get; set; }
    }
}

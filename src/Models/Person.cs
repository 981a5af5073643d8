/*
 * Entity for a person; the constructor starts Cars as an empty set, so cars can be added without a
 * null check.
 */
namespace IxlaZo.Models
{
    using System.Collections.Generic;
    
    public class Person
    {
        public Person()
        {
            this.Cars = new HashSet<Car>();
        }
    
        public long PersonID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    
        public virtual ICollection<Car> Cars { get; set; }
    }
}

/*
 * Entity for a car row; OwnerID may be null, and Person links to the owning Person.
 */
namespace IxlaZo.Models
{
    using System;
    
    public class Car
    {
        public long CarID { get; set; }
        public string CarName { get; set; }
        public string Model { get; set; }
        public Nullable<long> OwnerID { get; set; }
    
        public virtual Person Person { get; set; }
    }
}

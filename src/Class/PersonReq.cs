/*
 * Holds the names a client posts for a person; createPerson copies them into a new Person whose
 * PersonID is left unset.
 */
using IxlaZo.Models;
using System.Web;

namespace IxlaZo.Class
{
    public class PersonReq
    {
       public string Firstname { get; set; }
        public string Lastname { get; set; }

        public static Person createPerson(PersonReq personReq)
        {
            Person person = new Person();
            person.FirstName = personReq.Firstname;
            person.LastName = personReq.Lastname;
            return person; 
        }
    }
}

/*
 * Shapes person data for JSON replies: PersonResp wraps a success flag, a message and an array of
 * PersonArray entries. addPerson builds each entry by copying the ID and names from a Person
 * entity, leaving out its Cars collection.
 */
using IxlaZo.Models;
using System.Web;

namespace IxlaZo.Class
{
    public class PersonResp
    {
        public bool success { get; set; }
        public string message { get; set; }
        public PersonArray[] listPersons { get; set; }
    }
    public class PersonArray
    {
        public long personID { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }



        public static PersonArray addPerson(Person person)
        {
            PersonArray personArray = new PersonArray();
            personArray.firstname = person.FirstName;
            personArray.lastname = person.LastName;
            personArray.personID = person.PersonID;
            return personArray;
        }
    }
}

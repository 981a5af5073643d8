/*
 * Web API endpoints that list, fetch, add and edit people through the SolvariaDBEntities context.
 * Found people are copied into PersonArray entries inside a PersonResp, and all other replies
 * reuse the single OverallResponse field. A missing person gives success false with HTTP 200,
 * either written inline or through declareNull.
 */
using IxlaZo.Class;
using IxlaZo.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace IxlaZo.Controllers
{
    public class PersonController : ApiController
    {
        private SolvariaDBEntities db = new SolvariaDBEntities();
        private OverallResponse resp = new OverallResponse();


        [HttpGet]
        [Route("api/GetListOfPersons")]
        public IHttpActionResult getListOfPersons()
        {
            PersonResp personResp = new PersonResp();
            // Reads every person; an empty table still reports success with an empty array.
            List<Person> persons = db.People.ToList();
            List<PersonArray> personList = new List<PersonArray>();

            foreach (var person in persons)
            {
                personList.Add(PersonArray.addPerson(person));
            }
            personResp.listPersons = personList.ToArray();
            personResp.success = true;
            personResp.message = "List of Available Persons";

            return Ok(personResp);
        }

        [HttpGet]
        [Route("api/GetListOfPersons/{id}")]
        public IHttpActionResult getSpecificPerson(string id)
        {
            PersonResp personResp = new PersonResp();

            List<PersonArray> personList = new List<PersonArray>();



            // An unparsable id leaves Id at 0, so key 0 is looked up.
            long.TryParse(id, out long Id);
            Person person = db.People.Find(Id);
            if(person == null)
            {
                resp.success = false;
                resp.message = "Object Does Not Exist";
                return Ok(resp);
            }

                // The single match goes into a one-element array, so the reply has the same shape
                // as the list endpoint.
                personList.Add(PersonArray.addPerson(person));
            

            personResp.listPersons = personList.ToArray();
            personResp.success = true;
            personResp.message = "single user delivered";

            return Ok(personResp);
        }

        [HttpPost]
        [Route("api/AddPerson")]
        public IHttpActionResult addPerson(PersonReq personReq)
        {
            // Names are stored as sent; nothing checks them for null or empty values.
            Person p = PersonReq.createPerson(personReq);
            try
            {
                db.People.Add(p);
                db.SaveChanges();
            }
            catch(Exception)
            {
                throw;
            }

            resp.success = true;
            resp.message = "User successfully added";
            return Ok(resp);
        }

        [HttpPost]
        [Route("api/EditPerson/{id}")]
        public IHttpActionResult EditPerson(PersonReq personReq, string id)
        {
            // Unparsable ids fall to 0 as in the other lookups; the edit overwrites both names, so
            // an omitted name becomes null.
            long.TryParse(id, out long Id);
            Person p = db.People.Find(Id);
            if (p == null)
            {
                return declareNull();

            }
            p.FirstName = personReq.Firstname;
            p.LastName = personReq.Lastname;
            db.SaveChanges();

            resp.success = true;
            resp.message = "User successfully edited";
            return Ok(resp);


        }


        /// <summary>
        /// Fills the shared resp with the same not-found text the other lookups write inline and
        /// returns it with HTTP 200.
        /// </summary>
        public IHttpActionResult declareNull()
        {
            resp.success = false;
            resp.message = "Object Does Not Exist";
            return Ok(resp);

        }
    }
}

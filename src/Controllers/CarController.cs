/*
 * Web API endpoints that list, fetch, create and update cars through the SolvariaDBEntities
 * context. Found cars are copied into CarLog entries inside a CarResp, while plain success or
 * failure replies reuse the OverallResponse field. An unknown car or owner still returns HTTP 200
 * through Ok, with success set to false. Create and edit both check that the owner exists before
 * calling SaveChanges.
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
    public class CarController : ApiController
    {
        private SolvariaDBEntities db = new SolvariaDBEntities();
        /// <summary>
        /// Reused for every reply without a car list, both failures and create or edit results;
        /// each use sets both fields before returning.
        /// </summary>
        private OverallResponse resp = new OverallResponse();



        [HttpGet]
        [Route("api/GetListCars")]
        public IHttpActionResult getListofCars()
        {
            CarResp carsResp = new CarResp();
            // Loads the whole Cars table at once; an empty table still yields success with an
            // empty array.
            List<Car> cars = db.Cars.ToList();
            List<CarLog> listCars = new List<CarLog>();
            foreach(var car in cars)
            {
                listCars.Add(CarLog.createCarLog(car));
            }
            carsResp.listCars = listCars.ToArray();
            carsResp.message = "List of Cars";
            carsResp.success = true;


            return Ok(carsResp);
        }

        [HttpGet]
        [Route("api/GetListCars/{id}")]
        public IHttpActionResult getSingleCars(string id)

        {
            CarResp carsResp = new CarResp();


            // A non-numeric id leaves Id at 0, so Find looks up key 0 and the not-found reply
            // follows unless a car has that key.
            long.TryParse(id, out long Id);
            Car car = db.Cars.Find(Id);
            if (car == null)
            {
                resp.success = false;
                resp.message = "Object Does Not Exist";
                return Ok(resp);
            }

            List<CarLog> listCars = new List<CarLog>();
            listCars.Add(CarLog.createCarLog(car));
            carsResp.listCars = listCars.ToArray();
            // The message echoes the raw id string, e.g. "Single Car with ID of 7".
            carsResp.message = "Single Car with ID of " + id;
            carsResp.success = true;


            return Ok(carsResp);
        }

        [HttpGet]
        [Route("api/getpersonsCar/{userID}")]
        public IHttpActionResult getUsersCars(string userID)

        {
            CarResp carsResp = new CarResp();



            long.TryParse(userID, out long Id);
            Person p = db.People.Find(Id);
            if(p == null)
            {
                resp.message = "User does not Exist";
                resp.success = false;
                return Ok(resp);
            }
            // Cars come from the person's Cars navigation collection, not from a query on Cars by
            // OwnerID.
            List<Car> cars = p.Cars.ToList();
            List<CarLog> listCars = new List<CarLog>();
            foreach (var car in cars)
            {
                listCars.Add(CarLog.createCarLog(car));
            }
            carsResp.listCars = listCars.ToArray();
            carsResp.message = "List of Cars for " + p.FirstName + " " + p.LastName;
            carsResp.success = true;


            return Ok(carsResp);
        }

        [HttpPost]
        [Route("api/createCar")]
        public IHttpActionResult createCar(CarReq carReq)
        {
            // A missing ownerID converts to 0, so the owner check looks up key 0.
            long Id = Convert.ToInt64(carReq.ownerID);
            if(db.People.Find(Id) != null)
            {
                db.Cars.Add(CarReq.createCar(carReq));
                db.SaveChanges();
                resp.message = "Car successfully created";
                resp.success = true;
            }
            else
            {
                resp.message = "User does not exist";
                resp.success = false;
            }
            return Ok(resp);
           
        }

        [HttpPost]
        [Route("api/EditCar/{id}")]
        public IHttpActionResult EditCar(CarReq carReq, string id)
        {
            long.TryParse(id, out long Id);
            Car car = db.Cars.Find(Id);
            if (car == null)
            {
                resp.success = false;
                resp.message = "Object Does Not Exist";
                return Ok(resp);

            }

            // The update runs only if the new owner exists, which is checked after the car itself;
            // a missing ownerID becomes 0 as in createCar.
            long OwnerId = Convert.ToInt64(carReq.ownerID);
            if (db.People.Find(OwnerId) != null)
            {
                // All three fields are overwritten, so a field left out of the request becomes
                // null on the stored car.
                car.CarName = carReq.CarName;
                car.Model = carReq.Model;
                car.OwnerID = carReq.ownerID;
                db.SaveChanges();
                resp.message = "Car successfully updated";
                resp.success = true;
            }
            else
            {
                resp.message = "User does not exist";
                resp.success = false;
            }
            return Ok(resp);

        }



    }
    }

/*
 * Holds the fields a client posts to create or edit a car; createCar copies them into a new Car
 * whose CarID is left unset.
 */
using IxlaZo.Models;
using System;
using System.Web;

namespace IxlaZo.Class
{
    public class CarReq
    {
        public string CarName { get; set; }
        public string Model { get; set; }
        public Nullable<long> ownerID { get; set; }

        public static Car createCar(CarReq carReq)
        {
            Car car = new Car();
            car.CarName = carReq.CarName;
            car.Model = carReq.Model;
            car.OwnerID = carReq.ownerID;
            return car;
        }
    }
}

/*
 * Shapes car data for JSON replies: CarResp wraps a success flag, a message and an array of CarLog
 * entries. Each CarLog is copied field by field from a Car entity, which leaves out the Car's
 * Person navigation property.
 */
using IxlaZo.Models;
using System;
using System.Web;

namespace IxlaZo.Class
{
    public class CarResp
    {
        public bool success { get; set; }
        public string message { get; set; }
        public CarLog[] listCars { get; set; }
    }
    public class CarLog
    {
        public long CarID { get; set; }
        public string CarName { get; set; }
        public string Model { get; set; }
        public Nullable<long> ownerID { get; set; }

        public static CarLog createCarLog(Car car)
        {
            CarLog carLog = new CarLog();
            carLog.CarID = car.CarID;
            carLog.CarName = car.CarName;
            carLog.Model = car.Model;
            carLog.ownerID = car.OwnerID;
            return  carLog;
        }
    }
}

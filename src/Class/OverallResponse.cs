/*
 * Plain reply carrying only a success flag and a message text.
 */
using System.Web;

namespace IxlaZo.Class
{
    public class OverallResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
    }
}

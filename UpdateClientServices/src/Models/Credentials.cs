/*
 * User name and password pair carried by each update location.
 */
namespace UpdateClient.Services.Models
{
    public class Credentials
    {
        public string User { get; set; }
        public string Pass { get; set; }
    }
}

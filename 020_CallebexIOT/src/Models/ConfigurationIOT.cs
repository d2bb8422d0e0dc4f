/*
 * Settings bound from "IOT": the hub host used by device listeners and the connection string for
 * registry and service clients.
 */
namespace Callebex.IOT.Models
{
    class ConfigurationIOT
    {
        public string UriHost { get; set; }
        public string StringConnection { get; set; }
    }
}

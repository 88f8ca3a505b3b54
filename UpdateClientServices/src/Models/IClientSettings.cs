/*
 * Settings contract exposing a replaceable list of update locations.
 */
using System.Collections.Generic;

namespace UpdateClient.Services.Models
{
    public interface IClientSettings
    {
        List<UpdateLocation> UpdateLocations { get; set; } 
    }
}

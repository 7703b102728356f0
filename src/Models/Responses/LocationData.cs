/*
 * Value-equal record implementing ILocationData with double Lon and Lat and integer Speed and
 * Course.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses;

public record LocationData:ILocationData
{
    public double Lon { get; set; }
    public double Lat { get; set; }
    public int Speed { get; set; }
    public int Course { get; set; }
}

/*
 * Holds one tilt value; as a class, it compares by reference.
 */
namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    public class AngleData: IAngleData
    {
        public int Tilt { get; set; }
    }
}

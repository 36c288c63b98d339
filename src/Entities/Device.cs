/*
 * Holds only its integer key; the tests reach it through Set<Device>().
 */
namespace IxtelinEntities.Entities
{
    public class Device
    {
        public int DeviceId { get; set; }
    }
}

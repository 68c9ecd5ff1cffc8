/*
 * One weighing event from a device: vehicle, weight, images and two timestamps.
 */
namespace Zalvotia.Ics.Weighbridge.Records;

public class WeighbridgeHistory
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; }

    public string VehicleNo { get; set; }

    public DateTime ServerTime { get; set; }

    public DateTime RecordTime { get; set; }

    public string VehicleNoImage { get; set; }

    public double Weight { get; set; }

    public string Image { get; set; }

    /// <summary>
    /// Nullable, so a history row can exist with no record id.
    /// </summary>
    public Guid? RecordId { get; set; }
}

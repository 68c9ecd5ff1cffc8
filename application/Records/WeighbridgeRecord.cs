/*
 * A stored weighing result: vehicle, goods name and forwarding unit as plain text, with weight and
 * time.
 */
namespace Zalvotia.Ics.Weighbridge.Records;

public class WeighbridgeRecord
{
    public Guid Id { get; set; }

    public string VehicleNo { get; set; }

    public string GoodsName { get; set; }

    public string ForwardingUnit { get; set; }

    public double Weight { get; set; }

    public DateTime RecordTime { get; set; }
}

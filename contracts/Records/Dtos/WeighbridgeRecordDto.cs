/*
 * Record read DTO copying WeighbridgeRecord's fields, and GoodsNameWeightDto, one row of the
 * per-goods totals built by GetGoodsNameWeightListAsync.
 */
namespace Zalvotia.Ics.Weighbridge.Records.Dtos;

public class WeighbridgeRecordDto
{
    public Guid Id { get; set; }

    public string VehicleNo { get; set; }

    public string GoodsName { get; set; }

    public string ForwardingUnit { get; set; }

    public double Weight { get; set; }

    public DateTime RecordTime { get; set; }
}

public class GoodsNameWeightDto
{
    public string GoodsName { get; set; }

    public double Weight { get; set; }
}

/*
 * Weighing record reads: a filtered list and per-goods weight totals, both over an inclusive time
 * window.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Weighbridge.Records.Dtos;

namespace Zalvotia.Ics.Weighbridge.Records;

public class WeighbridgeRecordAppService(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeAppService<WeighbridgeRecord, WeighbridgeRecordDto>(dbContext, objectMapper), IWeighbridgeRecordAppService
{
    /// <summary>
    /// Both time bounds are inclusive. A null or empty text filter is skipped, and goods and unit
    /// must match exactly. vehicleNo matches any substring, so "K-A" finds TRUCK-A1 but not
    /// TRUCK-B2.
    /// </summary>
    public virtual Task<ListResultDto<WeighbridgeRecordDto>> GetListAsync(DateTime startTime, DateTime endTime, string goodsName, string forwardingUnit, string vehicleNo)
    {
        return GetListResultAsync(DbContext.WeighbridgeRecords
            .Where(x => x.RecordTime >= startTime && x.RecordTime <= endTime)
            .Where(x => string.IsNullOrEmpty(goodsName) || x.GoodsName == goodsName)
            .Where(x => string.IsNullOrEmpty(forwardingUnit) || x.ForwardingUnit == forwardingUnit)
            .Where(x => string.IsNullOrEmpty(vehicleNo) || x.VehicleNo.Contains(vehicleNo)));
    }

    /// <summary>
    /// Groups rows in the window by goods name and sums Weight per group, building the DTOs
    /// directly rather than through the mapper; Limestone rows of 10 and 5 give one row with 15.
    /// </summary>
    public virtual async Task<ListResultDto<GoodsNameWeightDto>> GetGoodsNameWeightListAsync(DateTime startTime, DateTime endTime)
    {
        return new ListResultDto<GoodsNameWeightDto>(await DbContext.WeighbridgeRecords
            .Where(x => x.RecordTime >= startTime && x.RecordTime <= endTime)
            .GroupBy(x => x.GoodsName)
            .Select(g => new GoodsNameWeightDto { GoodsName = g.Key, Weight = g.Sum(x => x.Weight) })
            .ToListAsync());
    }
}

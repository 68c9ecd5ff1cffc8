/*
 * Record contract: get by id, a filtered list and weight totals per goods name; there is no create
 * or update.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Weighbridge.Records.Dtos;

namespace Zalvotia.Ics.Weighbridge.Records;

public interface IWeighbridgeRecordAppService : IApplicationService
{
    Task<WeighbridgeRecordDto> GetAsync(Guid id);

    Task<ListResultDto<WeighbridgeRecordDto>> GetListAsync(DateTime startTime, DateTime endTime, string goodsName, string forwardingUnit, string vehicleNo);

    Task<ListResultDto<GoodsNameWeightDto>> GetGoodsNameWeightListAsync(DateTime startTime, DateTime endTime);
}

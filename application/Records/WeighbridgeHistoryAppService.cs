/*
 * Read service over history rows whose only change to the base is the order of the list.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Weighbridge.Records.Dtos;

namespace Zalvotia.Ics.Weighbridge.Records;

public class WeighbridgeHistoryAppService(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeAppService<WeighbridgeHistory, WeighbridgeHistoryDto>(dbContext, objectMapper), IWeighbridgeHistoryAppService
{
    /// <summary>
    /// Sorts by RecordTime descending so the newest event comes first; the base version applies no
    /// order at all.
    /// </summary>
    public override Task<ListResultDto<WeighbridgeHistoryDto>> GetAllListAsync()
    {
        return GetListResultAsync(DbContext.WeighbridgeHistories.OrderByDescending(x => x.RecordTime));
    }
}

/*
 * History contract: only the full list, which the service returns newest first.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Weighbridge.Records.Dtos;

namespace Zalvotia.Ics.Weighbridge.Records;

public interface IWeighbridgeHistoryAppService : IApplicationService
{
    Task<ListResultDto<WeighbridgeHistoryDto>> GetAllListAsync();
}

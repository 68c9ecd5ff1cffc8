/*
 * The public contract for clients exposes only CreateAsync, though the class also has get, list
 * and update.
 */
using Volo.Abp.Application.Services;
using Zalvotia.Ics.Weighbridge.Clients.Dtos;

namespace Zalvotia.Ics.Weighbridge.Clients;

public interface IWeighbridgeClientAppService : IApplicationService
{
    Task<WeighbridgeClientDto> CreateAsync(CreateUpdateWeighbridgeClientDto input);
}

/*
 * Shared CRUD contract; WeighbridgeCrudAppService supplies every member through its inherited
 * methods, with no code in the services themselves.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Weighbridge.Clients;

public interface IWeighbridgeCrudAppService<TDto, TCreateUpdateDto> : IApplicationService
{
    Task<TDto> GetAsync(Guid id);

    Task<TDto> CreateAsync(TCreateUpdateDto input);

    Task<TDto> UpdateAsync(Guid id, TCreateUpdateDto input);

    Task<ListResultDto<TDto>> GetAllListAsync();
}

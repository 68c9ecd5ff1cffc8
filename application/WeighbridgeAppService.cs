/*
 * Base services used by every feature: WeighbridgeAppService reads one entity by id or a whole
 * table and maps it to DTOs, and WeighbridgeCrudAppService adds create and update. Both use
 * WeighbridgeDbContext directly, and each write calls SaveChangesAsync itself.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.Weighbridge;

public abstract class WeighbridgeAppService<TEntity, TDto>(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper) : ITransientDependency
    where TEntity : class
{
    protected WeighbridgeDbContext DbContext { get; } = dbContext;

    protected IObjectMapper ObjectMapper { get; } = objectMapper;

    public virtual async Task<TDto> GetAsync(Guid id)
    {
        return ObjectMapper.Map<TEntity, TDto>(await DbContext.FindAsync<TEntity>(id));
    }

    public virtual Task<ListResultDto<TDto>> GetAllListAsync()
    {
        return GetListResultAsync(DbContext.Set<TEntity>());
    }

    protected async Task<ListResultDto<TDto>> GetListResultAsync(IQueryable<TEntity> query)
    {
        // The whole query is loaded into memory and then mapped; there is no paging.
        return new ListResultDto<TDto>(ObjectMapper.Map<List<TEntity>, List<TDto>>(await query.ToListAsync()));
    }
}

public abstract class WeighbridgeCrudAppService<TEntity, TDto, TCreateUpdateDto>(WeighbridgeDbContext dbContext, IObjectMapper<WeighbridgeApplicationModule> objectMapper)
    : WeighbridgeAppService<TEntity, TDto>(dbContext, objectMapper)
    where TEntity : class
{
    public virtual async Task<TDto> CreateAsync(TCreateUpdateDto input)
    {
        var entity = ObjectMapper.Map<TCreateUpdateDto, TEntity>(input);
        // EF assigns the Guid key when the entity is added, so the returned DTO carries the new
        // Id.
        DbContext.Add(entity);
        await DbContext.SaveChangesAsync();
        return ObjectMapper.Map<TEntity, TDto>(entity);
    }

    public virtual async Task<TDto> UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        var entity = await DbContext.FindAsync<TEntity>(id);
        // Maps onto the tracked instance in place, so change tracking sees the edits; the input
        // has no Id, so the key is kept.
        ObjectMapper.Map(input, entity);
        await DbContext.SaveChangesAsync();
        return ObjectMapper.Map<TEntity, TDto>(entity);
    }
}

// ABP Framework stand-in, not served here.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Repositories;

namespace Volo.Abp.Application.Services;

public interface IReadOnlyAppService<TDto, TKey, TGetListInput>
{
    Task<TDto> GetAsync(TKey id);
    Task<ListResultDto<TDto>> GetListAsync(TGetListInput input);
}

public interface ICrudAppService<TDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IReadOnlyAppService<TDto, TKey, TGetListInput>
{
    Task<TDto> CreateAsync(TCreateInput input);
    Task<TDto> UpdateAsync(TKey id, TUpdateInput input);
    Task DeleteAsync(TKey id);
}

public abstract class ApplicationService
{
    public IServiceProvider ServiceProvider { get; set; }
    protected Type LocalizationResource { get; set; }
    protected Type ObjectMapperContext { get; set; }
    protected IMapper ObjectMapper => ServiceProvider.GetRequiredService<IMapper>();
}

public abstract class ReadOnlyAppService<TEntity, TDto, TKey>(IRepository<TEntity, TKey> repository)
    : ReadOnlyAppService<TEntity, TDto, TKey, PagedAndSortedResultRequestDto>(repository) { }

// Policies are not checked: every caller holds every permission.
public abstract class ReadOnlyAppService<TEntity, TDto, TKey, TGetListInput>(IRepository<TEntity, TKey> repository)
    : ApplicationService, IReadOnlyAppService<TDto, TKey, TGetListInput>
{
    protected IRepository<TEntity, TKey> Repository { get; } = repository;
    protected virtual string GetPolicyName { get; set; }
    protected virtual string GetListPolicyName { get; set; }
    public virtual async Task<TDto> GetAsync(TKey id) => ObjectMapper.Map<TDto>(await Repository.GetAsync(id));
    public virtual async Task<ListResultDto<TDto>> GetListAsync(TGetListInput input)
    {
        await CheckGetListPolicyAsync();
        // No sorting or paging is applied and no total count is returned; ABP's version sorts,
        // pages and returns a PagedResultDto.
        return new ListResultDto<TDto>(await MapToGetListOutputDtosAsync((await CreateFilteredQueryAsync(input)).ToList()));
    }
    protected virtual Task CheckGetListPolicyAsync() => Task.CompletedTask;
    protected virtual Task<IQueryable<TEntity>> CreateFilteredQueryAsync(TGetListInput input) => Repository.GetQueryableAsync();
    protected virtual Task<List<TDto>> MapToGetListOutputDtosAsync(List<TEntity> entities) => Task.FromResult(ObjectMapper.Map<List<TDto>>(entities));
}

public abstract class CrudAppService<TEntity, TDto, TKey, TGetListInput, TCreateInput, TUpdateInput>(IRepository<TEntity, TKey> repository)
    : ReadOnlyAppService<TEntity, TDto, TKey, TGetListInput>(repository), ICrudAppService<TDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
{
    protected virtual string CreatePolicyName { get; set; }
    protected virtual string UpdatePolicyName { get; set; }
    protected virtual string DeletePolicyName { get; set; }
    public virtual async Task<TDto> CreateAsync(TCreateInput input) => ObjectMapper.Map<TDto>(await Repository.InsertAsync(ObjectMapper.Map<TEntity>(input)));
    /// <summary>
    /// Only maps onto the fetched entity and makes no repository update call, which ABP does; the
    /// in-memory entity simply changes in place.
    /// </summary>
    public virtual async Task<TDto> UpdateAsync(TKey id, TUpdateInput input) => ObjectMapper.Map<TDto>(ObjectMapper.Map(input, await Repository.GetAsync(id)));
    public virtual Task DeleteAsync(TKey id) => Repository.DeleteAsync(id);
}

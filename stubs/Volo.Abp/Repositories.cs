// ABP Framework stand-in, not served here.
using Volo.Abp.Domain.Entities;
using Volo.Abp.Linq;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey>
{
    AsyncQueryableExecuter AsyncExecuter => new();
    Task<IQueryable<TEntity>> GetQueryableAsync();
    Task<List<TEntity>> GetListAsync();
    Task<TEntity> GetAsync(TKey id);
    Task<TEntity> InsertAsync(TEntity entity);
    Task DeleteAsync(TKey id);
}

public abstract class MemoryDbRepository<TEntity> : IRepository<TEntity, Guid> where TEntity : AggregateRoot<Guid>
{
    private readonly List<TEntity> _entities = [];
    public Task<IQueryable<TEntity>> GetQueryableAsync() => Task.FromResult(_entities.AsQueryable());
    public Task<List<TEntity>> GetListAsync() => Task.FromResult(_entities.ToList());
    /// <summary>
    /// A missing id throws InvalidOperationException here, where ABP throws
    /// EntityNotFoundException.
    /// </summary>
    public Task<TEntity> GetAsync(Guid id) => Task.FromResult(_entities.First(entity => entity.Id == id));
    public Task<TEntity> InsertAsync(TEntity entity)
    {
        // Overwrites any preset Id, unlike ABP.
        entity.Id = Guid.NewGuid();
        _entities.Add(entity);
        return Task.FromResult(entity);
    }
    public async Task DeleteAsync(Guid id) => _entities.Remove(await GetAsync(id));
}

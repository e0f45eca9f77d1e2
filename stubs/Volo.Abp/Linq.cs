// ABP Framework stand-in, not served here.
using System.Linq.Expressions;

namespace Volo.Abp.Linq;

public static class AbpQueryableExtensions
{
    public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate) =>
        condition ? query.Where(predicate) : query;
}

public class AsyncQueryableExecuter
{
    public Task<T> FirstOrDefaultAsync<T>(IQueryable<T> queryable) => Task.FromResult(queryable.FirstOrDefault());
}

// ABP Framework stand-in, not served here.
namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

/// <summary>
/// Empty here; ABP's has Sorting, SkipCount and MaxResultCount.
/// </summary>
public class PagedAndSortedResultRequestDto { }

public class ListResultDto<T>(IReadOnlyList<T> items)
{
    public IReadOnlyList<T> Items { get; } = items;
}

// ABP Framework stand-in, not served here.
namespace Volo.Abp.Domain.Entities;

public abstract class AggregateRoot<TKey>
{
    /// <summary>
    /// Settable publicly here; ABP protects this setter.
    /// </summary>
    public TKey Id { get; set; }
}

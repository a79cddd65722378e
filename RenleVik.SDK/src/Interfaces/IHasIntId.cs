/*
 * Declares a settable integer Id, extended by IDomainBaseEntity and implemented by BaseEntity.
 */
namespace RenleVik.SDK.Interfaces
{
    public interface IHasIntId
    {
        int Id { get; set; }
    }
}

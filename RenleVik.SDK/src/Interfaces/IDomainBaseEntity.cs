namespace RenleVik.SDK.Interfaces
{
    /// <summary>
    /// Common contract for stored entities: the id plus the timestamps and a soft-delete flag.
    /// </summary>
    public interface IDomainBaseEntity : IHasIntId
    {
        //
        // Сводка:
        //     Дата создания
        DateTime CreatedAt { get; set; }
        //
        // Сводка:
        //     Дата изменения
        DateTime? ProcessedAt { get; set; }
        //
        // Сводка:
        //     Признак удаленной записи
        bool IsDeleted { get; set; }
    }
}

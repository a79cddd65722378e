using RenleVik.SDK.Interfaces;

namespace RenleVik.SDK.Models
{
    /// <summary>
    /// Shared base for stored records, carrying the id, the timestamps and a soft-delete flag.
    /// </summary>
    public class BaseEntity : IDomainBaseEntity
    {
        //
        // Сводка:
        //     Идентификатор
        public int Id { get; set; }

        //
        // Сводка:
        //     Дата создания
        public DateTime CreatedAt { get; set; }
        //
        // Сводка:
        //     Дата изменения
        public DateTime? ProcessedAt { get; set; }
        //
        // Сводка:
        //     Признак удаленной записи
        public bool IsDeleted { get; set; }
    }
}

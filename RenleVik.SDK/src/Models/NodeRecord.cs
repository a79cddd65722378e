/*
 * Tree-shaped taxon entity: Children starts as an empty list rather than null, ParentId is
 * nullable, and Parent links upward.
 */
namespace RenleVik.SDK.Models
{
    public class NodeRecord : BaseEntity
    {
        public List<NodeRecord>? Children { get; set; } = new();
        public int? ParentId { get; set; }
        public int LeafClassId { get; set; }
        public string? Name { get; set; }
        public Enums.RankLevel RankLevel { get; set; }
        public NodeRecord Parent { get; set; }
    }
}

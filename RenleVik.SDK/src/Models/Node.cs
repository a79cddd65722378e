using NorvoNia.Specials;
using RenleVik.SDK.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace RenleVik.SDK.Models
{
    //Специальный класс для внутреннего загрузчика
    public class NodeConverter : JsonConverter<ImportedNode>
    {
        /// <summary>
        /// Builds an ImportedNode by hand from the import JSON fields "taxon_id",
        /// "parent_taxon_id", "children", "leaf_class_id", "name" and "rank_level".
        /// </summary>
        public override ImportedNode ReadJson(JsonReader reader, Type objectType, ImportedNode existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var node = new ImportedNode();
            var jsonObj = JObject.Load(reader);

            // Each field is read as a string and converted with ToInteger, so numeric values given
            // as JSON strings are accepted too.
            node.Id = jsonObj.Value<string>("taxon_id").ToInteger();

            node.ParentId = jsonObj.Value<string>("parent_taxon_id").ToInteger();

            // A missing or null "children" key leaves Children unset (null), which is not the same
            // as an empty array.
            var jArray = jsonObj.Value<JArray>("children");
            if (jArray != null)
            {
                node.Children = jArray.ToObject<int[]>();
            }

            node.LeafClassId = jsonObj.Value<string>("leaf_class_id").ToInteger();

            node.Name = jsonObj.Value<string>("name");

            // The integer is cast straight to RankLevel, so a value outside the enum is kept as an
            // unnamed number rather than rejected.
            node.RankLevel = (RankLevel)jsonObj.Value<string>("rank_level").ToInteger();
            return node;
        }

        /// <summary>
        /// This converter is only for reading; serializing an ImportedNode with it throws.
        /// </summary>
        public override void WriteJson(JsonWriter writer, ImportedNode value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

    }

    /// <summary>
    /// Pairs a node with a single score.
    /// </summary>
    public record NodeScore(Node Node, float Score);

    /// <summary>
    /// Pairs a node with a score array, which may be null.
    /// </summary>
    public record NodeScores(Node Node, float[]? Scores)
    {
    }

    /// <summary>
    /// Базовый класс, который представляет запись о виде насекомого.
    /// </summary>
    public record Node
    {
        /// <summary>
        /// Порядковый номер в справочнике, он же Id.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }
        /// <summary>
        /// Номер родительского узла в справочнике.
        /// </summary>
        [JsonProperty("pa")]
        public int ParentId { get; set; }
        /// <summary>
        /// Наименьший порядковый индекс среди всех элементов NodeScore.Score.
        /// </summary>
        [JsonProperty("lf")]
        public int LeafClassId { get; set; }
        /// <summary>
        /// Один из уровней идентификации насекомых
        /// </summary>
        [JsonProperty("r")]
        public RankLevel RankLevel { get; set; }
        /// <summary>
        /// Перечень Id тех категорий, которые являются прямыми потомками данной порядка.
        /// </summary>
        [JsonProperty("ch")]
        public int[]? Children { get; set; }
    }

    /// <summary>
    /// Import form of a taxonomy node, using the long JSON keys of the source file.
    /// </summary>
    public class ImportedNode
    {
        /// <summary>
        /// Порядковый номер в справочнике, он же Id.
        /// </summary>
        [JsonProperty("taxon_id")]
        public int Id { get; set; }
        /// <summary>
        /// Номер родительского узла в справочнике.
        /// </summary>
        [JsonProperty("parent_taxon_id")]
        public int ParentId { get; set; }
        /// <summary>
        /// Перечень Id тех категорий, которые являются прямыми потомками данной порядка.
        /// </summary>
        [JsonProperty("children")]
        public int[] Children { get; set; }
        /// <summary>
        /// Наименьший порядковый индекс среди всех элементов NodeScore.Score.
        /// </summary>
        [JsonProperty("leaf_class_id")]
        public int LeafClassId { get; set; }
        /// <summary>
        /// Категория, например, "Отряд чешуекрылые".
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }
        /// <summary>
        /// Один из уровней идентификации насекомых.
        /// </summary>
        [JsonProperty("rank_level")]
        public RankLevel RankLevel { get; set; }
    }
}

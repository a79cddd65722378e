/*
 * Holds detection output: DetectionResult gathers ResultInfo entries, an optional Best entry, the
 * image used, log text and a time, while ResultInfo gives one taxon's id, name, rank and
 * probability.
 */
using RenleVik.SDK.Enums;

namespace RenleVik.SDK.Models
{
    public record DetectionResult
    {
        public ResultInfo? Best { get; set; }
        public List<ResultInfo> Results { get; set; }
        public object UsedImage { get; set; }
        public string Log { get; set; }
        public DateTime Time { get; set; }
    }

    public record ResultInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public RankLevel RankLevel { get; set; }
        public float Probability { get; set; }
        public int Dots { get; set; }
    }
}

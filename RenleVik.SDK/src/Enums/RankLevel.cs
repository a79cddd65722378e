/*
 * Taxonomic ranks stored as explicit integers, which NodeConverter casts directly from the
 * rank_level field; larger numbers mean broader ranks, with gaps left between them.
 */
namespace RenleVik.SDK.Enums
{
    /// <summary>
    /// Level of Node
    /// </summary>
    public enum RankLevel
    {
        /// <summary>
        /// A rank_level of 0 maps here, and an integer with no named member still casts without
        /// error.
        /// </summary>
        Unknown = 0,
        Subspecies = 5,
        Species = 10,
        Complex = 11,
        Section = 13,
        Subgenus = 15,
        Genus = 20,
        Subtribe = 23,
        Tribe = 25,
        Supertribe = 26,
        Subfamily = 27,
        Family = 30,
        Epifamily = 32,
        Superfamily = 33,
        Zoosection = 34,
        Infraorder = 35,
        Suborder = 37,
        Order = 40,
        Superorder = 43,
        Subclass = 47,
        Class = 50,
        Superclass = 53,
        Infraclass = 54,
        Subphylum = 57,
        Phylum = 60,
        Kingdom = 70,
        Domain = 100
    }
}

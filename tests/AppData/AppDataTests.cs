/*
 * Checks the app's own data rules against the real Mapster configuration and a copy of the
 * packaged database file. The mapping tests map DTOs into items, merge them into an existing saved
 * find, and check which values come from the new data and which the find keeps. The database test
 * writes cache and file values through one LocalDatabase, then opens the file again with a second
 * one to show that they persisted.
 */
using Microsoft.EntityFrameworkCore;
using MLInsects.Mapping;
using MLInsects.Models;
using RenleVik.ApiClient;
using RenleVik.Storage;
using RenleVik.Storage.Enums;
using RenleVik.Storage.Models;
using Xunit;

namespace MLInsects.Tests.AppData;

/// <summary>The app's own data rules: mapping into saved finds, the packaged database.</summary>
public class AppDataTests
{
    /// <summary>
    /// Built once from the app's mapping configuration, so the tests exercise the same rules the
    /// app uses.
    /// </summary>
    static readonly MapsterMapper.IMapper Mapper = new MapsterMapper.Mapper(Mapping.Mapping.CreateConfig());

    /// <summary>
    /// A saved find as the merges receive it: its detection uid, photo path and May dates are what
    /// each merge is expected to keep, and its id and "Old" name are what the new data replaces.
    /// </summary>
    static CollectionItem Find() => new()
    {
        Id = 1, CommonName = "Old", DetectionUid = "find-1", OriginalBanner = "/photos/a.jpg",
        CreatedAt = new DateTimeOffset(2024, 5, 5, 0, 0, 0, TimeSpan.Zero), UpdatedAt = new DateTimeOffset(2024, 5, 5, 0, 0, 0, TimeSpan.Zero)
    };

    [Fact]
    public async Task Re_identifying_a_find_takes_the_new_insect_and_keeps_its_photo_id_and_date()
    {
        var insect = await Mapper.MapAsync<CollectionItem>(new InsectFullDto { Id = 7, CommonName = "Bee", Name = "Apis", UpdatedAt = new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.Zero) });
        insect.DetectionUid = "find-1";

        // The merge takes id, title and subtitle from the DTO (7, "Bee", "Apis") but keeps the
        // find's uid, photo and both dates, so UpdatedAt stays in May rather than taking the DTO's
        // January.
        var merged = await Mapper.CreateNewAsync(insect, Find());

        Assert.Equal((7, "Bee", "Apis"), (merged.Id, merged.Title, merged.SubTitle));
        Assert.Equal(("find-1", "/photos/a.jpg", 2024), (merged.DetectionUid, merged.OriginalBanner, merged.CreatedAt.Year));
        Assert.Equal(5, merged.UpdatedAt.Month);
    }

    [Fact]
    public async Task Details_merged_into_a_find_keep_its_photo_and_date()
    {
        var details = await Mapper.MapAsync<InsectFullItem>(new InsectFullDto { Id = 1, CommonName = "New name", Size = "5 mm" });

        var merged = await Mapper.CreateNewAsync(details, Find());

        // With only Size set among the specs, HasSpecs is expected to be true, while the title
        // follows the DTO's common name.
        Assert.Equal(("New name", true), (merged.Title, merged.HasSpecs));
        Assert.Equal(("find-1", "/photos/a.jpg", 2024), (merged.DetectionUid, merged.OriginalBanner, merged.CreatedAt.Year));
    }

    [Fact]
    public async Task An_insect_whose_default_photo_has_no_small_picture_still_gets_its_gallery()
    {
        // Only the medium and large URLs are set, with no small one; both the list item and the
        // details item are still expected to count one gallery picture.
        var photo = new RenleVik.ApiClient.Models.DefaultPhotoDto { MediumUrl = new Uri("http://127.0.0.1/m.png"), LargeUrl = new Uri("http://127.0.0.1/l.png") };

        var item = await Mapper.MapAsync<InsectItem>(new InsectDto { Id = 1, DefaultPhoto = photo });
        var details = await Mapper.MapAsync<InsectFullItem>(new InsectFullDto { Id = 1, DefaultPhoto = photo, Size = "5 mm" });

        Assert.Equal(1, item.GalleryTotal);
        Assert.Equal((1, true), (details.GalleryTotal, details.HasSpecs));
    }

    [Fact]
    public async Task The_packaged_database_serves_taxa_and_keeps_cache_and_file_values()
    {
        var file = Path.Combine(Directory.CreateTempSubdirectory("app-db").FullName, "app.db3");
        // Works on a copy, so the writes below never change the packaged file in the output
        // folder.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "ML", "app.db3"), file);

        using (var db = new LocalDatabase(file))
        {
            var species = db.Nodes.Find(47501);
            Assert.Equal(RenleVik.SDK.Enums.RankLevel.Species, species.RankLevel);
            Assert.NotNull(db.Nodes.Find(species.ParentId));
            db.Cache.Add(new CachedJson { Type = CacheType.Item, Key = "enitem47501", Value = "{\"id\":47501}" });
            await db.SaveChangesAsync();
            // The second write to the same key replaces the first; the reopened database shows [2,
            // 3] and a single row in Files.
            await db.AddOrUpdateFileValueAsync("cacheRequired", new[] { 1 });
            await db.AddOrUpdateFileValueAsync("cacheRequired", new[] { 2, 3 });
        }

        using (var db = new LocalDatabase(file))
        {
            // The key is looked up under both types: stored as Item, it must not match as Insect,
            // so cache entries are told apart by type as well as by key.
            Assert.Null(await db.Cache.Where(x => x.Type == CacheType.Insect).FirstOrDefaultAsync(x => x.Key == "enitem47501"));
            Assert.Equal("{\"id\":47501}", (await db.Cache.Where(x => x.Type == CacheType.Item).FirstAsync(x => x.Key == "enitem47501")).Value);
            Assert.Equal(new[] { 2, 3 }, await db.GetFileValueAsync<int[]>("cacheRequired", null));
            Assert.Equal(1, db.Files.Count());
        }
    }
}

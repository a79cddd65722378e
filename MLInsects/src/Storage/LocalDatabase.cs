using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RenleVik.SDK.Models;
using RenleVik.Storage.Models;

namespace RenleVik.Storage;

/// <summary>
/// The app's SQLite database (app.db3). The schema is the packaged file's: no migrations, the
/// model below maps onto its tables as they are.
/// </summary>
public class LocalDatabase : DbContext
{
    readonly string _path;

    public LocalDatabase(string dbPath)
    {
        _path = dbPath;
    }

    public DbSet<NodeRecord> Nodes { get; set; }
    public DbSet<CachedJson> Cache { get; set; }
    public DbSet<PresetValue> PreValues { get; set; }
    public DbSet<DbFile> Files { get; set; }

    protected override void OnConfiguring(DbContextOptionsBuilder options)
    {
        options.UseSqlite($"Data Source={_path}");
    }

    protected override void OnModelCreating(ModelBuilder model)
    {
        model.Entity<NodeRecord>(e =>
        {
            e.HasOne(x => x.Parent).WithMany(x => x.Children).HasForeignKey(x => x.ParentId).IsRequired(false);
        });
        model.Entity<CachedJson>().ToTable("Cache");
    }

    /// <summary>
    /// Reads the JSON value stored under key in Files, or defaultValue when there is none.
    /// </summary>
    public async Task<T> GetFileValueAsync<T>(string key, T defaultValue)
    {
        var file = await Files.FirstOrDefaultAsync(x => x.Key == key && !x.IsDeleted);
        if (file?.Value == null)
            return defaultValue;

        return JsonConvert.DeserializeObject<T>(System.Text.Encoding.UTF8.GetString(file.Value));
    }

    /// <summary>
    /// Stores value as JSON under key in Files and saves at once.
    /// </summary>
    public async Task AddOrUpdateFileValueAsync<T>(string key, T value)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
        var file = await Files.FirstOrDefaultAsync(x => x.Key == key);
        if (file == null)
        {
            Files.Add(new DbFile(key, bytes) { CreatedAt = DateTime.UtcNow });
        }
        else
        {
            file.Value = bytes;
            file.IsDeleted = false;
            file.ProcessedAt = DateTime.UtcNow;
        }

        await SaveChangesAsync();
    }
}

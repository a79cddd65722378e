// Stand-in for the app's backend (the insects service): answers hello, search and details on loopback from data/insects.json.
using System.Text.Json;

namespace ApiServer
{
    public record Taxon(int Id, string Name, string Rank, int RankLevel, int? Parent);

    public record Section(string Title, string Text);

    public record Insect(int Id, string Name, string CommonName, string[] Colors, string Size, bool Popular,
        string Description, Section[] Sections);

    public record Catalog(string Kingdom, Taxon[] Taxa, Insect[] Insects);

    public record RequestDto(string Token, string Language, string Query, int InsectId);

    public static class InsectsServer
    {
        const int PhotosPerInsect = 3;
        static readonly DateTimeOffset DataDate = new(2024, 1, 1, 0, 0, 0, TimeSpan.Zero);

        public static void Main(string[] args) => Build(args).Run();

        /// <summary>
        /// The server on --urls, ASPNETCORE_URLS or MLINSECTS_API_BASE, else http://127.0.0.1:5123.
        /// Port 0 picks a free port; app.Urls tells it after StartAsync.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var dataDir = Path.Combine(AppContext.BaseDirectory, "data");
            var catalog = JsonSerializer.Deserialize<Catalog>(File.ReadAllText(Path.Combine(dataDir, "insects.json")),
                new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var taxa = catalog.Taxa.ToDictionary(t => t.Id);

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls(builder.Configuration["urls"]
                ?? Environment.GetEnvironmentVariable("MLINSECTS_API_BASE")?.TrimEnd('/') ?? "http://127.0.0.1:5123");
            var app = builder.Build();

            app.MapPost("/hello", (HttpRequest http, RequestDto request) =>
            {
                var now = DateTimeOffset.UtcNow;
                var token = Guid.NewGuid().ToString("N");
                return Results.Json(new
                {
                    success = true,
                    session = new
                    {
                        _id = "session" + token[..8], ua = http.Headers.UserAgent.ToString(), from = "app", token,
                        createdAt = now, updatedAt = now, __v = 0,
                        user = new { isTopUser = false, tags = Array.Empty<object>(), _id = "user" + token[8..16], isAdmin = false,
                            lastVisit = now, createdAt = now, updatedAt = now, __v = 0 }
                    },
                    popular = catalog.Insects.Where(i => i.Popular).Select(i => Summary(http, i)),
                    categories = new { },
                    canFillQuestionnaire = true,
                    isTopUser = false
                });
            });

            app.MapPost("/search", (HttpRequest http, RequestDto request) =>
            {
                var text = request.Query?.Trim() ?? "";
                var found = text.Length == 0 ? [] : catalog.Insects.Where(i =>
                    i.Name.Contains(text, StringComparison.OrdinalIgnoreCase)
                    || i.CommonName.Contains(text, StringComparison.OrdinalIgnoreCase)).ToList();
                return Results.Json(new { success = true, insects = found.Select(i => Summary(http, i)) });
            });

            app.MapPost("/details", (HttpRequest http, RequestDto request) =>
            {
                var insect = catalog.Insects.FirstOrDefault(i => i.Id == request.InsectId);
                if (insect == null)
                    return Results.Json(new { success = false, message = $"No insect {request.InsectId}" }, statusCode: 404);

                var ancestors = Ancestors(insect.Id).Select(t => new { id = t.Id, name = t.Name, rank = t.Rank, rankLevel = t.RankLevel }).ToList();
                var similar = catalog.Insects.Where(i => i.Id != insect.Id && Rank(i.Id, "order") == Rank(insect.Id, "order")).ToList();
                var photoUrls = PhotoUrls(http, insect.Id);
                var full = Summary(http, insect);
                full["ansectors"] = ancestors;
                full["ansectorsIds"] = ancestors.Select(a => a.id).ToList();
                full["similarSpecies"] = similar.Select(i => Summary(http, i)).ToList();
                full["similarSpeciesIds"] = similar.Select(i => i.Id).ToList();
                full["species"] = Array.Empty<object>();
                full["speciesIds"] = Array.Empty<int>();
                full["article"] = new
                {
                    _id = "article" + insect.Id,
                    description = insect.Description,
                    language = "en",
                    sections = insect.Sections.Select((s, n) => new
                    {
                        _id = $"section{insect.Id}-{n}", title = s.Title, text = s.Text, images = new[] { photoUrls[n % photoUrls.Count] + "medium.png" }
                    })
                };
                return Results.Json(new { success = true, insect = full });
            });

            app.MapGet("/photos/{id:int}/{n:int}/{size}.png", (int id, int n, string size) =>
            {
                var file = Path.Combine(dataDir, "photos", id + ".png");
                return taxa.ContainsKey(id) && File.Exists(file) ? Results.File(file, "image/png") : Results.NotFound();
            });

            return app;

            IEnumerable<Taxon> Ancestors(int id)
            {
                var chain = new List<Taxon>();
                for (var t = taxa[id]; t.Parent is int parent; chain.Insert(0, t = taxa[parent])) { }
                return chain;
            }

            string Rank(int id, string rank) => Ancestors(id).FirstOrDefault(t => t.Rank == rank)?.Name;

            List<string> PhotoUrls(HttpRequest http, int id)
            {
                var root = $"{http.Scheme}://{http.Host}{http.PathBase}/photos/{id}/";
                return Enumerable.Range(1, PhotosPerInsect).Select(n => root + n + "/").ToList();
            }

            Dictionary<string, object> Summary(HttpRequest http, Insect insect)
            {
                var urls = PhotoUrls(http, insect.Id);
                var photos = urls.Select((u, n) => new
                {
                    _id = $"photo{insect.Id}-{n}", id = $"{insect.Id}-{n}", smallUrl = u + "small.png", mediumUrl = u + "medium.png",
                    largeUrl = u + "large.png", originalUrl = u + "large.png", url = u + "large.png", createdAt = DataDate, updatedAt = DataDate
                }).ToList();
                return new Dictionary<string, object>
                {
                    ["id"] = insect.Id, ["_id"] = "insect" + insect.Id, ["name"] = insect.Name, ["commonName"] = insect.CommonName,
                    ["localizedName"] = insect.CommonName, ["specificEpithet"] = insect.Name.Split(' ').Last(),
                    ["rank"] = "species", ["rankLevel"] = taxa[insect.Id].RankLevel, ["kingdom"] = catalog.Kingdom,
                    ["phylum"] = Rank(insect.Id, "phylum"), ["class"] = Rank(insect.Id, "class"), ["order"] = Rank(insect.Id, "order"),
                    ["family"] = Rank(insect.Id, "family"), ["genus"] = Rank(insect.Id, "genus"),
                    ["ansectors"] = Ancestors(insect.Id).Select(t => t.Name).ToList(),
                    ["colors"] = insect.Colors, ["size"] = insect.Size,
                    ["defaultPhoto"] = photos[0], ["photos"] = photos,
                    ["createdAt"] = DataDate, ["updatedAt"] = DataDate, ["__v"] = 0
                };
            }
        }
    }
}

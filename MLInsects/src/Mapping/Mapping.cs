using Mapster;
using MapsterMapper;
using MLInsects.Models;
using RenleVik.ApiClient;
using RenleVik.ApiClient.Interfaces;

namespace MLInsects.Mapping;

/// <summary>
/// Mapster mappings between the API's DTOs and the app's items. Every item made or updated by a
/// mapping is initialized afterwards (IFromDto.Init: title, banner, gallery, colours).
/// </summary>
public static class Mapping
{
    public static TypeAdapterConfig CreateConfig()
    {
        // Each pair below has its own rules: a pair for a base source type doesn't apply to
        // derived ones.
        var config = new TypeAdapterConfig { AllowImplicitSourceInheritance = false };

        config.ForType<InsectDto, InsectItem>()
            .AfterMapping(dest => dest.Init());

        // The full DTO's Ansectors (List<InsectDto>) hides the base one (List<string>): only the
        // DTO-to-DTO shapes map it.
        config.ForType<InsectItem, InsectFullItem>()
            .Ignore("Ansectors")
            .AfterMapping(dest => dest.Init());

        config.ForType<InsectFullDto, InsectFullItem>()
            .AfterMapping(dest => dest.Init());

        config.ForType<InsectFullDto, CollectionItem>()
            .AfterMapping(dest => dest.Init());

        // Merging into a saved find keeps what only the find has: its id, photo files and dates.
        config.ForType<InsectFullItem, CollectionItem>()
            .IgnoreNullValues(true)
            .Ignore(nameof(CollectionItem.CreatedAt), nameof(CollectionItem.UpdatedAt))
            .AfterMapping(dest => dest.Init());

        config.ForType<CollectionItem, CollectionItem>()
            .IgnoreNullValues(true)
            .Ignore(nameof(CollectionItem.CreatedAt), nameof(CollectionItem.UpdatedAt))
            .AfterMapping(dest => dest.Init());

        return config;
    }

    public static IServiceCollection AddMapping(this IServiceCollection services)
    {
        var config = CreateConfig();
        services.AddSingleton(config);
        services.AddSingleton<IMapper>(new Mapper(config));
        return services;
    }

    public static Task<TDestination> MapAsync<TDestination>(this IMapper mapper, object source)
    {
        return Task.FromResult(source == null ? default : mapper.Map<TDestination>(source));
    }

    public static Task<List<TDestination>> ProjectToListAsync<TSource, TDestination>(this IMapper mapper, IEnumerable<TSource> source)
    {
        var list = source?.Select(x => mapper.Map<TSource, TDestination>(x)).ToList() ?? new List<TDestination>();
        return Task.FromResult(list);
    }

    static readonly TypeAdapterConfig CopyConfig = new();

    /// <summary>
    /// A new TDestination: a copy of existing with source mapped over it.
    /// </summary>
    public static Task<TDestination> CreateNewAsync<TSource, TDestination>(this IMapper mapper, TSource source, TDestination existing)
        where TDestination : new()
    {
        var created = existing.Adapt(new TDestination(), CopyConfig);
        created = mapper.Map(source, created);
        return Task.FromResult(created);
    }
}

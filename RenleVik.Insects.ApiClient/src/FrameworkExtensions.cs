/*
 * Copies, clones, converts and deserializes objects with Json.NET by writing them to JSON text and
 * reading that text back, and registers a dependency-injection hook for deserialization. Clone and
 * ConvertTo serialize with default settings and apply the caller's contract resolver only when
 * reading. Populate applies it on both sides. Most helpers attach HandleDeserializationError,
 * which swallows member errors instead of throwing. AddDeserializationWithDI sets
 * UseDIDeserialization, a static flag shared by the whole process.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using RenleVik.ApiClient.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace RenleVik.ApiClient
{
    public static class FrameworkExtensions
    {

        /// <summary>
        /// Stays false until AddDeserializationWithDI is called, and nothing here sets it back.
        /// </summary>
        public static bool UseDIDeserialization { get; set; }

        public static void AddDeserializationWithDI(this IServiceCollection services)
        {
            // TryAdd keeps any IDIMeta that is already registered, and the factory captures the
            // service collection itself rather than a built provider.
            services.TryAddSingleton<IDIMeta>(s => new DIMetaDefault(services));

            UseDIDeserialization = true;
        }

        public static void HandleDeserializationError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorArgs)
        {
            // Marking the error handled makes Json.NET skip the failing member and carry on
            // instead of throwing.
            errorArgs.ErrorContext.Handled = true;
        }
        public static void Populate(object source, object target, DefaultContractResolver resolver)
        {
            // Replace swaps existing collections and child objects on target for new ones instead
            // of merging into them or appending.
            var settings = new Newtonsoft.Json.JsonSerializerSettings() { ContractResolver = resolver, Error = HandleDeserializationError, ReferenceLoopHandling = ReferenceLoopHandling.Ignore, ObjectCreationHandling = ObjectCreationHandling.Replace };
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(source, settings);
            JsonConvert.PopulateObject(json, target, settings);
        }

        public static T? Clone<T>(T source, DefaultContractResolver resolver)
        {
            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default;
            }

            // The source is serialized without the resolver, and only the deserialization below
            // uses it.
            var json = JsonConvert.SerializeObject(source, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Error = HandleDeserializationError });
            return DeserializeObject<T>(json, resolver, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Error = HandleDeserializationError });
        }
        public static T? DeserializeObject<T>(this string json, DefaultContractResolver resolver, JsonSerializerSettings? options = null)
        {
            var settings = options ?? new JsonSerializerSettings();
            // The resolver is written onto the settings object that was passed in, so that object
            // keeps it after the call.
            settings.ContractResolver = resolver;
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
        public static object? DeserializeObject(string json, Type type, DefaultContractResolver resolver, JsonSerializerSettings? options = null)
        {
            // No error handler is attached here, so serializer errors reach the caller.
            return JsonConvert.DeserializeObject(json, type, new JsonSerializerSettings() { ContractResolver = resolver });
        }

        public static T? ConvertTo<T>(object source, DefaultContractResolver resolver)
        {
            string json = JsonConvert.SerializeObject(source, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Error = HandleDeserializationError });
            return DeserializeObject<T>(json, resolver, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Error = HandleDeserializationError });
        }

    }
}

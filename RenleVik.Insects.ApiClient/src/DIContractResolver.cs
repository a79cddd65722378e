using System;
using Newtonsoft.Json.Serialization;
using RenleVik.ApiClient.Interfaces;

namespace RenleVik.ApiClient
{
    /// <summary>
    /// Camel-case resolver that reads a type registered in DI as its registered implementation,
    /// so an interface-typed member is filled with the concrete class.
    /// </summary>
    public class DIContractResolver : CamelCasePropertyNamesContractResolver
    {
        readonly IDIMeta meta;

        public DIContractResolver(IDIMeta meta)
        {
            this.meta = meta;
        }

        protected override JsonContract CreateContract(Type objectType)
        {
            if (meta.IsRegistred(objectType) && meta.RegistredTypeFor(objectType) is Type implementation)
            {
                return base.CreateContract(implementation);
            }

            return base.CreateContract(objectType);
        }
    }
}

/*
 * Takes a one-time snapshot of an IServiceCollection as a map from service type to implementation
 * type, so registrations can be queried later. Services added after construction are not seen.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace RenleVik.ApiClient.Interfaces
{
    public class DIMetaDefault : IDIMeta
    {
        IDictionary<Type, Type> register = new Dictionary<Type, Type>();

        public DIMetaDefault(IServiceCollection services)
        {
            // A later registration of the same service type overwrites an earlier one. Factory- or
            // instance-based registrations store null.
            foreach (var service in services)
                register[service.ServiceType] = service.ImplementationType;
        }

        #region Implementation of IDIMeta

        public bool IsRegistred(Type t)
        {
            return register.ContainsKey(t);
        }

        public Type RegistredTypeFor(Type t)
        {
            // Throws KeyNotFoundException for an unregistered type, so check IsRegistred first.
            return register[t];
        }

        #endregion
    }
}

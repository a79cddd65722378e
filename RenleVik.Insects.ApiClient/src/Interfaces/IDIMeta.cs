/*
 * Reports whether a type is registered and which type it maps to.
 */
using System;

namespace RenleVik.ApiClient.Interfaces
{
    public interface IDIMeta
    {
        bool IsRegistred(Type t);

        Type RegistredTypeFor(Type t);
    }
}

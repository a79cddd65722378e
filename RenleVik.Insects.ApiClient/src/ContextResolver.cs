/*
 * A camel-case Json.NET contract resolver that lets deserialized objects receive an injected
 * context. Each object contract's creator first tries a constructor taking the context, then falls
 * back to a parameterless one.
 */
using RenleVik.ApiClient.Interfaces;
using Newtonsoft.Json.Serialization;
using System;

namespace RenleVik.ApiClient
{
    public class ContextResolver : CamelCasePropertyNamesContractResolver
    {
        IInjectContext context;

        public ContextResolver(IInjectContext context)
        {
            this.context = context;
        }

        protected override JsonObjectContract CreateObjectContract(Type objectType)
        {
            try
            {
                var objContract = base.CreateObjectContract(objectType);
                objContract.DefaultCreator = () =>
                {
                    object instance = null;
                    try
                    {
                        // Any exception here, whether no constructor matches or the constructor
                        // itself throws, leads to the parameterless attempt. If that also fails,
                        // its exception reaches the serializer.
                        instance = Activator.CreateInstance(objectType, context);
                    }
                    catch (Exception)
                    {
                        instance = Activator.CreateInstance(objectType);
                    }

                    return instance;
                };
                return objContract;
            }
            catch (Exception ex)
            {
                // Logs the type name and the exception, then rethrows so the serializer still sees
                // the failure.
                Console.WriteLine("[ContextResolver] Cannot create contract for " + objectType.Name);
                Console.WriteLine(ex);
                throw;
            }
        }
    }
}

/*
 * Lazily creates and caches one instance per requested type. The lock on the dictionary makes
 * concurrent first calls for a type get the same object, and the constructor of T runs inside that
 * lock.
 */
using System;
using System.Collections.Generic;

namespace Z.Core.DependencyInjection
{
    /// <summary>Hands out one shared instance per service type.</summary>
    public static class DependencyRegister
    {
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static T GetInstance<T>() where T : new()
        {
            lock (instances)
            {
                if (!instances.TryGetValue(typeof(T), out object instance))
                    instances[typeof(T)] = instance = new T();
                return (T)instance;
            }
        }
    }
}

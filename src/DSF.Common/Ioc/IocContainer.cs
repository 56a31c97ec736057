/*
 * Holds objects in a dictionary keyed by a (type, name) pair, and exposes one shared static
 * Instance.
 */
using System;
using System.Collections.Generic;

namespace DSF.Common.Ioc
{
    public class IocContainer : IContainer
    {
        public static IocContainer Instance { get; } = new IocContainer();

        private readonly Dictionary<(Type, string), object> instances = new Dictionary<(Type, string), object>();

        public void RegisterInstance(Type type, object instance, string name)
        {
            // Assigning through the indexer replaces any earlier object under the same pair
            // instead of throwing.
            instances[(type, name)] = instance;
        }

        public object Resolve(Type type, string name)
        {
            // Throws KeyNotFoundException when the exact pair was never registered.
            return instances[(type, name)];
        }
    }
}

/*
 * Contract for storing objects by type and name, then retrieving them.
 */
using System;

namespace DSF.Common.Ioc
{
    public interface IContainer
    {
        void RegisterInstance(Type type, object instance, string name);
        object Resolve(Type type, string name);
    }
}

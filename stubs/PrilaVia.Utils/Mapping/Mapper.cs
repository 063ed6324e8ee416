// Stands in for the maker's PrilaVia.Utils library (not available here): the object mapper, written
// from the tree's callers. A map copies every writable destination property from the configured
// source (MapFrom, UseValue) or else from the source property of the same name; Ignore skips one.
// A destination without a parameterless constructor is built by the application's kernel.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PrilaVia.Utils.Mapping
{
    public static class Mapper
    {
        private static readonly Dictionary<Tuple<Type, Type>, TypeMap> Maps = new Dictionary<Tuple<Type, Type>, TypeMap>();

        /// <summary>
        /// Registers (or replaces) the map from TSrc to TDst.
        /// </summary>
        public static MappingExpression<TSrc, TDst> CreateMap<TSrc, TDst>()
        {
            var map = new TypeMap(typeof(TSrc), typeof(TDst));
            lock (Maps)
            {
                Maps[Tuple.Create(typeof(TSrc), typeof(TDst))] = map;
            }

            return new MappingExpression<TSrc, TDst>(map);
        }

        /// <summary>
        /// A new TDst filled from source; null gives null.
        /// </summary>
        public static TDst Map<TSrc, TDst>(TSrc source)
        {
            if (source == null)
            {
                return default(TDst);
            }

            return Map(source, (TDst)Create(typeof(TDst)));
        }

        /// <summary>
        /// A new instance by the parameterless constructor, else from the kernel, which fills the
        /// constructor's parameters (the client's picker items take the client registry).
        /// </summary>
        internal static object Create(Type type)
        {
            return type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : IoC.IoC.Kernel.Get(type);
        }

        /// <summary>
        /// Fills destination from source and returns it.
        /// </summary>
        public static TDst Map<TSrc, TDst>(TSrc source, TDst destination)
        {
            FindMap(typeof(TSrc), typeof(TDst)).Map(source, destination);
            return destination;
        }

        internal static TypeMap FindMap(Type source, Type destination)
        {
            lock (Maps)
            {
                TypeMap map;
                if (!Maps.TryGetValue(Tuple.Create(source, destination), out map))
                {
                    throw new InvalidOperationException(string.Format("No map from {0} to {1} has been created.", source, destination));
                }

                return map;
            }
        }

        internal static bool HasMap(Type source, Type destination)
        {
            lock (Maps)
            {
                return Maps.ContainsKey(Tuple.Create(source, destination));
            }
        }
    }
}

// Stands in for the maker's PrilaVia.Utils library (not available here): the configuration of one
// map, written from the tree's callers.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace PrilaVia.Utils.Mapping
{
    public class MappingExpression<TSrc, TDst>
    {
        private readonly TypeMap map;

        internal MappingExpression(TypeMap map)
        {
            this.map = map;
        }

        public MappingExpression<TSrc, TDst> ForMember(Expression<Func<TDst, object>> member, Action<MemberOptions<TSrc>> options)
        {
            var configuration = new MemberOptions<TSrc>();
            options(configuration);
            map.Members[GetPropertyName(member)] = configuration.Member;
            return this;
        }

        /// <summary>
        /// Destination members with neither a configuration nor a same-named source are left alone.
        /// </summary>
        public MappingExpression<TSrc, TDst> IgnoreUnmappedProperties()
        {
            map.IgnoreUnmapped = true;
            return this;
        }

        /// <summary>
        /// Throws when a writable member of TDst is neither configured nor readable by name from TSrc.
        /// </summary>
        public void AssertConfigurationIsValid()
        {
            map.AssertIsValid(null);
        }

        /// <summary>
        /// As above, for an interface TDst; each mapped member must also be writable on the sample.
        /// </summary>
        public void AssertConfigurationIsValid(TDst sample)
        {
            map.AssertIsValid(sample);
        }

        private static string GetPropertyName(Expression<Func<TDst, object>> member)
        {
            Expression body = member.Body;
            if (body.NodeType == ExpressionType.Convert)
            {
                body = ((UnaryExpression)body).Operand;
            }

            var access = body as MemberExpression;
            if (access == null || !(access.Member is PropertyInfo))
            {
                throw new ArgumentException("Only a property of the destination can be configured: " + member, "member");
            }

            return access.Member.Name;
        }
    }
}

using System.Linq.Expressions;

namespace TellaLin.Metro.Wpf.ViewModel
{
    public static class MemberExpressionHelper
    {
        /// <summary>
        /// The name of the property an accessor such as () => this.Name reads; a boxing conversion
        /// around it, as in a Func of object, is looked through.
        /// </summary>
        public static string GetPropertyName(LambdaExpression propertyAccessor)
        {
            var body = propertyAccessor.Body is UnaryExpression conversion ? conversion.Operand : propertyAccessor.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }
}

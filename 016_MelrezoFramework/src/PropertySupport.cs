/*
 * Turns a lambda such as () => this.Name into the string "Name" and rejects anything that is not a
 * plain instance-property access. It also compares that name with the one in a
 * PropertyChangedEventArgs.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Melrezo.Framework
{
    public static class PropertySupport
    {
        public static String ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }

            // A conversion such as () => (object)Count makes the body a UnaryExpression and fails
            // this check.
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException(@"The expression is not a member access expression.", "propertyExpression");
            }

            // Field access passes the previous check but fails here.
            var property = memberExpression.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException(@"The member access expression does not access a property.", "propertyExpression");
            }

            // Passing true also finds non-public getters, so properties with a private get are
            // accepted.
            MethodInfo getMethod = property.GetGetMethod(true);
            if (getMethod.IsStatic)
            {
                throw new ArgumentException(@"The referenced property is a static property.", "propertyExpression");
            }

            return memberExpression.Member.Name;
        }

        public static bool PropertyChanged<T>(this PropertyChangedEventArgs eventArgs, Expression<Func<T>> propertyExpression)
        {
            return (eventArgs.PropertyName == ExtractPropertyName(propertyExpression));
        }
    }
}

/*
 * Turns a lambda's member-access chain into a dotted path, so x => x.A.B gives "A.B". A body that
 * builds or returns a ModifyProp is first replaced by its first argument. Then the walk climbs
 * outward through nested member accesses, looking through one unary node such as a conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace AppService.Frameworks.Core.Extensions
{
    public static class ExpressionExtensions
    {
        public static string GetFullPropertyName<T, TProperty>(this Expression<Func<T, TProperty>> exp)
        {
            if (exp == null)
            {
                return "Null expression - no property specified";
            }

            // If the body is neither a member access nor a wrapped one, memberExp is null and an
            // empty string is returned.
            MemberExpression memberExp = GetMemberExpression(GetModifyPropExpression(exp.Body));

            Stack<string> stack = new Stack<string>();
            while (memberExp != null)
            { 
                // Names arrive last member first; the stack's array lists them root first.
                stack.Push(memberExp.Member.Name);
                memberExp = GetMemberExpression(memberExp.Expression);
            }

            return string.Join(".", stack.ToArray());
        }

        private static MemberExpression GetMemberExpression(Expression exp)
        {
            if (exp is MemberExpression memberExp)
            {
                return memberExp;
            }

            if (exp is UnaryExpression unaryExpression)
            {
                memberExp = unaryExpression.Operand as MemberExpression;
                if (memberExp != null)
                {
                    return memberExp;
                }
            }

            return null;
        }

        private static Expression GetModifyPropExpression(Expression exp)
        {
            if (exp is NewExpression newExpression && typeof(ModifyProp).IsAssignableFrom(newExpression.Type))
            {
                return newExpression.Arguments[0];
            }
            if (exp is MethodCallExpression callExpression && typeof(ModifyProp).IsAssignableFrom(callExpression.Type))
            {
                return callExpression.Arguments[0];
            }

            return exp;
        }
    }
}

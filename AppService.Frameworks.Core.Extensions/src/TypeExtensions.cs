using System;
using System.Linq;

namespace AppService.Frameworks.Core.Extensions
{
    public static class TypeExtensions
    {
        // Tells whether subtype inherits from or is assignable to superType.
        //
        // From the api already: `superType.IsAssignableFrom(subType)` - this extension method is for clarity
        public static bool InheritsFrom(this Type subtype, Type superType)
        {
            return superType.IsAssignableFrom(subtype);
        }

        // Checks each generic argument of genericType against the matching type in genericTypes
        // ---> GenericType<GenericParameter>   of multiple types
        public static bool GenericParametersInheritFrom(this Type genericType, params Type[] genericTypes)
        {
            // A non-generic type or a count mismatch is false, never an exception.
            if (genericType.IsGenericType && genericType.GenericTypeArguments.Length == genericTypes.Length)
            {
                // Each argument is matched by position: Dictionary<string, int> against (object,
                // ValueType) is true.
                return genericType.GenericTypeArguments.Zip
                (
                    genericTypes,
                    (x, y) => new
                    {
                        GenericParameter = x,
                        ShouldInheritFrom = y
                    }
                ).All(x => x.GenericParameter.InheritsFrom(x.ShouldInheritFrom));
            }

            return false;
        }

        // Helper to get the C#-style name for a type. 
        //
        // For example type GenericType<List<int>, string> would return "GenericType<List<int>, string>",
        // which is the name that appears when manually writing out a generic class instantiation.
        public static string CSharpName(this Type type)
        {
            // A null type gives an empty string instead of throwing.
            if (type == default) return string.Empty;

            // Non-generic types will return proper type name
            // from base Name property.
            //
            // Partial name of generic types returned with
            // gnarly backtick for number of generic arguments
            // (ie: 'Type`3' is Type<T1, T2, T3>'
            
            string name = type.Name;
            // Nested or array types built from generics fall through here and keep their plain
            // Name.
            if (!type.IsGenericType || name.IndexOf('`') < 0) return name;
            
            // Get prefix of qualified name before reaching 
            // into GenericType arguments...
            string qualifiedTypeName = name.Substring(0, name.IndexOf('`'));
            
            // Qualify the generic types names...
            string genericArgs = string.Join(", ", type.GetGenericArguments().Select(t => t.CSharpName()));

            // Nested generics recurse, so Dictionary`2 over string and List`1 of int becomes
            // "Dictionary<String, List<Int32>>", using CLR names rather than keywords.
            return $"{qualifiedTypeName}<{genericArgs}>";
        }
    }
}

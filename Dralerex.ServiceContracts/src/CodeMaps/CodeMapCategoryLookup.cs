using Dralerex.ServiceContracts.CodeMaps.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dralerex.ServiceContracts.CodeMaps
{
    /// <summary>
    /// Reverse index from enum type to CodeMapCategory, built from the EnumType attributes on the
    /// category members.
    /// </summary>
    public class CodeMapCategoryLookup
    {
        private static readonly IDictionary<Type, CodeMapCategory> _categoriesByEnumAttribute;

        /// <summary>
        /// Runs once per AppDomain. If two categories list the same enum type, Add throws and the
        /// type initializer fails; every later use of the class then throws
        /// TypeInitializationException.
        /// </summary>
        static CodeMapCategoryLookup()
        {
            _categoriesByEnumAttribute = new Dictionary<Type, CodeMapCategory>();
            foreach (CodeMapCategory category in Enum.GetValues(typeof(CodeMapCategory)).Cast<CodeMapCategory>())
            {
                var attributes = GetEnumAttributes(category);
                foreach (var attribute in attributes)
                {
                    _categoriesByEnumAttribute.Add(attribute.Value, category);
                }
            }
        }

        private static IEnumerable<EnumTypeAttribute> GetEnumAttributes(CodeMapCategory value)
        {
            // A category member may carry several EnumType attributes. Each one maps another enum
            // type to the same category.
            var attributes = typeof(CodeMapCategory).GetField(value.ToString())
                .GetCustomAttributes(false).OfType<EnumTypeAttribute>();

            return attributes;
        }

        /// <summary>
        /// Gets the code map category that a given Enum type maps to
        /// </summary>
        /// <typeparam name="TEnum">Generic Enum Type</typeparam>
        /// <returns>Code map category that the given enum maps to</returns>
        public static CodeMapCategory GetCodeMapCategory<TEnum>()
            where TEnum : struct, IConvertible
        {
            return GetCodeMapCategory(typeof(TEnum));
        }

        public static bool TryGetCodeMapCategory(Type enumType, out CodeMapCategory category)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException("enumType must be an Enum.", "enumType");

            // The dictionary is only read after the static constructor, so lookups from many
            // threads need no lock.
            if (!_categoriesByEnumAttribute.ContainsKey(enumType))
            {
                // AccidentType is a placeholder value for the out parameter. Callers must rely on
                // the false return, not on this value.
                category = CodeMapCategory.AccidentType;
                return false;
            }
            else
            {
                category = _categoriesByEnumAttribute[enumType];
                return true;
            }
        }

        /// <summary>
        /// Gets the code map category that a given Enum type maps to
        /// </summary>
        /// <param name="enumType">Enum type</param>
        /// <returns>Code map category that the given enum maps to</returns>
        public static CodeMapCategory GetCodeMapCategory(Type enumType)
        {
            // This check repeats the one in TryGetCodeMapCategory, so a non-enum type fails before
            // the unmapped-type error.
            if (!enumType.IsEnum)
                throw new ArgumentException("enumType must be an Enum.", "enumType");

            CodeMapCategory result;
            if (!TryGetCodeMapCategory(enumType, out result))
                throw new ArgumentException($"Enum \"{enumType}\" is not mapped to a Code Map Cateory");
            return result;
        }
    }
}

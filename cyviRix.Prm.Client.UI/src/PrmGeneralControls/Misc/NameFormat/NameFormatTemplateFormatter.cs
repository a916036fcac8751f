using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.NameFormat
{
    /// <summary>
    /// Formats a business object with a name format template built by NameFormatFormatBuilder: each
    /// argument's value is read from the object (a property path, or a method), converted when the
    /// argument names a type, and put into the template's Format string at the argument's Index.
    /// </summary>
    public class NameFormatTemplateFormatter
    {
        /// <summary>
        /// The formatted text; empty when there is no object or no template.
        /// </summary>
        public string Format(object businessObject, NameFormatTemplateProperties templateProperties)
        {
            if (businessObject == null || templateProperties == null || string.IsNullOrEmpty(templateProperties.Format))
                return string.Empty;

            int count = templateProperties.Arguments.Count == 0 ? 0 : templateProperties.Arguments.Max(a => a.Index) + 1;
            var values = new object[count];
            foreach (var argument in templateProperties.Arguments)
            {
                values[argument.Index] = GetArgumentValue(businessObject, argument);
            }

            return string.Format(CultureInfo.CurrentCulture, templateProperties.Format, values);
        }

        private static object GetArgumentValue(object businessObject, NameFormatTemplateProperties.ArgumentData argument)
        {
            object value;
            if (!string.IsNullOrEmpty(argument.Method))
                value = InvokeMethod(businessObject, argument);
            else
                value = ReadPropertyPath(businessObject, argument.Property);

            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0))
                return argument.DefaultValue ?? string.Empty;

            if (!string.IsNullOrEmpty(argument.FormatAsObjectType))
            {
                Type type = Type.GetType(argument.FormatAsObjectType, false);
                if (type != null && !type.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            return value;
        }

        /// <summary>
        /// Follows a dotted property path ("Person.LastName"); null when a step is missing or null.
        /// </summary>
        private static object ReadPropertyPath(object target, string propertyPath)
        {
            if (string.IsNullOrEmpty(propertyPath))
                return null;

            object value = target;
            foreach (string name in propertyPath.Split('.'))
            {
                if (value == null)
                    return null;
                PropertyInfo property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (property == null)
                    return null;
                value = property.GetValue(value, null);
            }
            return value;
        }

        /// <summary>
        /// An instance method of the object, or a static method of the type MethodAqn names that
        /// takes the object first. MethodArguments (comma separated) follow as strings.
        /// </summary>
        private static object InvokeMethod(object businessObject, NameFormatTemplateProperties.ArgumentData argument)
        {
            string[] extra = string.IsNullOrEmpty(argument.MethodArguments)
                ? new string[0]
                : argument.MethodArguments.Split(',').Select(a => a.Trim()).ToArray();

            Type type = string.IsNullOrEmpty(argument.MethodAqn) ? businessObject.GetType() : Type.GetType(argument.MethodAqn, true);
            object target = ReadPropertyPath(businessObject, argument.Property) ?? businessObject;

            MethodInfo instanceMethod = type.IsInstanceOfType(target)
                ? type.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m.Name == argument.Method && m.GetParameters().Length == extra.Length)
                : null;
            if (instanceMethod != null)
                return instanceMethod.Invoke(target, ConvertArguments(instanceMethod, extra, 0));

            MethodInfo staticMethod = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == argument.Method && m.GetParameters().Length == extra.Length + 1);
            if (staticMethod == null)
                throw new MissingMethodException(type.FullName, argument.Method);

            object[] parameters = new object[extra.Length + 1];
            parameters[0] = target;
            ConvertArguments(staticMethod, extra, 1).CopyTo(parameters, 1);
            return staticMethod.Invoke(null, parameters);
        }

        private static object[] ConvertArguments(MethodInfo method, string[] arguments, int firstParameter)
        {
            ParameterInfo[] parameters = method.GetParameters();
            var result = new object[arguments.Length];
            for (int i = 0; i < arguments.Length; i++)
            {
                result[i] = Convert.ChangeType(arguments[i], parameters[firstParameter + i].ParameterType, CultureInfo.InvariantCulture);
            }
            return result;
        }
    }
}

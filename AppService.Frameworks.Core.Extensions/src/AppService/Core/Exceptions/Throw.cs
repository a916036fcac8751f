/*
 * Static guard checks that return quietly on valid input and throw otherwise. Argument checks
 * throw ArgumentNullException or ArgumentException naming the parameter; IfNullValue throws
 * InvalidOperationException with the given message.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Exceptions
{
    /// <summary>
    /// Guard clauses for arguments and values.
    /// </summary>
    public static class Throw
    {
        public static void IfNull(object argument, string parameterName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }

        /// <summary>
        /// A null string here throws ArgumentException, not ArgumentNullException, and whitespace
        /// such as "  " passes; IfNullOrWhiteSpace rejects that too.
        /// </summary>
        public static void IfNullOrEmpty(string argument, string parameterName, string message = null)
        {
            if (string.IsNullOrEmpty(argument))
            {
                throw new ArgumentException(message ?? "cannot be null or empty", parameterName);
            }
        }

        public static void IfNullOrWhiteSpace(string argument, string parameterName, string message = null)
        {
            if (string.IsNullOrWhiteSpace(argument))
            {
                throw new ArgumentException(message ?? "cannot be null or white space", parameterName);
            }
        }

        public static void IfDefaultValue<T>(T argument, string parameterName) where T : struct
        {
            // Compares with the type's default, so 0 for an int and Guid.Empty for a Guid are
            // rejected.
            if (EqualityComparer<T>.Default.Equals(argument, default(T)))
            {
                throw new ArgumentException("cannot be the default value", parameterName);
            }
        }

        /// <summary>
        /// For a value that is not an argument: the message tells what is missing.
        /// </summary>
        public static void IfNullValue(object value, string message)
        {
            if (value == null)
            {
                throw new InvalidOperationException(message);
            }
        }
    }
}

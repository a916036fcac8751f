/*
 * An exception type that carries only a message and adds no data.
 */
using System;

namespace cyviRix.FrameworkBO.Util
{
    public class ColumnMismatchException : Exception
    {
        public ColumnMismatchException(string message) : base(message)
        {
        }
    }
}

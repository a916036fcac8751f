// Stands in for the Neo ORM: the exception family its callers catch.
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public class NeoException : ApplicationException
    {
        public NeoException() { }
        public NeoException(string message) : base(message) { }
        public NeoException(string message, Exception inner) : base(message, inner) { }

        public virtual string ToLogString()
        {
            return InnerException == null ? Message : Message + Environment.NewLine + InnerException;
        }

        /// <summary>The log text followed by the given stack trace.</summary>
        public string ToLogString(string stackTrace)
        {
            return ToLogString() + Environment.NewLine + stackTrace;
        }
    }

    /// <summary>A save the data store refused (a broken rule, a required column left empty, a missing store).</summary>
    public class DataStoreSaveException : NeoException
    {
        public DataStoreSaveException(string message) : base(message) { }
        public DataStoreSaveException(string message, Exception inner) : base(message, inner) { }
    }

    public class ObjectContextException : NeoException
    {
        public ObjectContextException(string message) : base(message) { }
        public ObjectContextException(string message, Exception inner) : base(message, inner) { }
    }

    public class ObjectContextMismatchException : ObjectContextException
    {
        public ObjectContextMismatchException(string message) : base(message) { }
    }

    public class EntityPropertyNotFoundException : NeoException
    {
        public EntityPropertyNotFoundException(string message) : base(message) { }
    }

    public class ObjectNotFoundException : NeoException
    {
        public ObjectNotFoundException(string message) : base(message) { }
    }

    public class PropertyNotFoundException : NeoException
    {
        public PropertyNotFoundException(string message) : base(message) { }
    }

    public class InvalidDataTypeException : NeoException
    {
        public InvalidDataTypeException(string message) : base(message) { }
        public InvalidDataTypeException(string message, Exception inner) : base(message, inner) { }
    }

    public class NullValueNotAllowedException : NeoException
    {
        public NullValueNotAllowedException(string message) : base(message) { }
    }

    public class RequiredColumnIsNullException : DataStoreSaveException
    {
        public RequiredColumnIsNullException(string message) : base(message) { }
    }

    public class ColumnValueOutOfRangeException : NeoException
    {
        public ColumnValueOutOfRangeException(string message) : base(message) { }
    }

    /// <summary>A stored procedure or raw SQL was called; only SQL Server can run it.</summary>
    public class SqlServerRequiredException : NeoException
    {
        public SqlServerRequiredException(string what)
            : base("'" + what + "' is a stored procedure or SQL statement; it needs SQL Server, which the Neo stand-in data store does not provide.")
        {
            Procedure = what;
        }

        public string Procedure { get; }
    }
}

namespace Neo.Core.Util
{
    public class InvalidPropertyException : Neo.Core.NeoException
    {
        public InvalidPropertyException(string message) : base(message) { }
    }
}

// Stands in for the Neo ORM: its enums and small marker types.
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>How a DateTime column is stored and read.</summary>
    public enum DateTimeBehavior
    {
        None,
        Utc,
        Local,
        DateOnly
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Where GetObjects looks: the data store (Default) or only the objects already in the context (LoadedOnly alone);
    /// LoadedOnly | Default looks as Default does.
    /// </summary>
    [Flags]
    public enum GetObjectsRules
    {
        Default = 1,
        LoadedOnly = 2
    }

    /// <summary>Marks an entity that holds custom-typed (XML) columns.</summary>
    public interface IHasCustomType : IEntityObject
    {
    }

    /// <summary>An entity that caches objects read from its XML columns; ReloadXmlProperties drops them so they are read again.</summary>
    public interface IXmlEntityObject
    {
        void ReloadXmlProperties();
    }

    /// <summary>Marks a serializable payload object kept in an entity's XML column.</summary>
    public interface IGeneralObjectBase
    {
    }

    /// <summary>Marks a method that runs once after a new entity object is created.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class LifecycleCreateAttribute : Attribute
    {
    }

    /// <summary>Names the map class of a table; the factory also finds maps by scanning, so this is optional.</summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true)]
    public class EntityMapClassAttribute : Attribute
    {
        public EntityMapClassAttribute(Type mapType, string tableName)
        {
            MapType = mapType;
            TableName = tableName;
        }

        public Type MapType { get; }
        public string TableName { get; }
    }

    public class NeoTracing
    {
        private readonly System.Diagnostics.TraceSource source;

        public NeoTracing(string name)
        {
            source = new System.Diagnostics.TraceSource(name);
        }

        public void TraceInformation(string message)
        {
            source.TraceInformation(message);
        }
    }
}

namespace Neo.Core.Util
{
    /// <summary>Marks a member whose calls are traced; tracing is off in this stand-in.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TraceAspect : Attribute
    {
        public bool Hide { get; set; }
    }
}

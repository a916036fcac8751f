using System;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This factory is used to instantiate ListImmzSpecialIndications object.  It provides creational methods to make ListImmzSpecialIndications singleton objects
    /// keyed out by their primary key(s).  These methods will create a new empty object if the object you specify does not already exist, or will return
    /// the already instantiated object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzSpecialIndicationsFactory : ObjectFactoryTable<ListImmzSpecialIndications>
    {
        /// <summary>
        /// Represents the constructor for the ListImmzSpecialIndicationsFactory
        /// </summary>
        /// <param name="context">ObjectContext to be used</param>
        public ListImmzSpecialIndicationsFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Create an ListImmzSpecialIndications entity object using the primary key parameters
        /// which are listed below
        /// </summary>
        public ListImmzSpecialIndications CreateObject( System.Guid pkvalue )
        {
            // If an object with this key already exists in the context, that instance is returned
            // instead of a new one.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Force a re-read of this object from the underlying data store.
        /// </summary>
        public ListImmzSpecialIndications ReplaceObject( System.Guid arg0 )
        {
            // Despite the name, this calls ReloadObject, so in-memory values for this key are
            // overwritten by the stored row.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Find an ListImmzSpecialIndications object by its given primary key and if not found create it.
        /// </summary>
        public ListImmzSpecialIndications FindObject( System.Guid arg0 )
        {
            // Per the class comment, a missing key results in a new empty object rather than null.
            return base.FindObject(arg0);
        }


        /// <summary>
        /// Find a list of objects which matched the given qualifier passed by argument.  The Qualifier object is a "where clause" represented
        /// as binary operations on objects and is translated to a parameterized SQL query.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListImmzSpecialIndications> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find a list of objects which matched the given qualifier created by string format.  The Qualifier object is a "where clause" represented
        /// as binary operations on objects and is translated to a parameterized SQL query.
        /// </summary>
        public new IEntityObjectList<ListImmzSpecialIndications> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound into the qualifier and sent as SQL parameters, not spliced into
            // the query text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// This method lets you call a stored procedure and have it return an Entity Object List back. The parameters for the stored procedure
        /// must be Qualifiers.  This is necessary for all the translation API's to work correctly.  The results can be of any shape because the first
        /// row of the result set will be used to create an entity object with the persistence semantics defined.  This persistent object
        /// is then initialized with the remaining fields from the results, and for each row of the result a new entity object is hydrated from
        /// the first row prototype object.
        /// </summary>
        /// <param name="sSPName">The stored procedure name</param>
        /// <param name="args">Parameters as Qualifiers</param>
        /// <returns></returns>
        public new IEntityObjectList<ListImmzSpecialIndications> FetchEntityList( string sSPName, params object[] args )
        {
            // Stored procedure arguments must be Qualifiers for the translation to work.
            return (IEntityObjectList<ListImmzSpecialIndications>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find all of the objects in the database and return them as a list of ListImmzSpecialIndications objects.
        /// </summary>
        public new IEntityObjectList<ListImmzSpecialIndications> FindAllObjects()
        {
            return (IEntityObjectList<ListImmzSpecialIndications>)base.FindAllObjects();
        }

        /// <summary>
        /// This method will execute a raw query but will merge the resulting object with objects already in memory. This is a fast way to
        /// query the database.  It has a number of limitations, primarily you can only query out properties which are persistent in an object
        /// and the primary key must be included in the query result.  Also the object is created as an autonomous object, so there is no
        /// relation to other objects unless the relation is part of the main type such as a foreign key value query out.
        /// </summary>
        /// <param name="sSPName">Stored procedure name to call</param>
        /// <param name="args">Qualifier arguments to pass</param>
        /// <returns></returns>
        public new IEntityObjectList<ListImmzSpecialIndications> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context directly; returned rows must include the primary key
            // so they can be merged with objects in memory.
            return (IEntityObjectList<ListImmzSpecialIndications>)this.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Find a list of objects which matched the given qualifier passed by argument.  The Qualifier object is a "where clause" represented
        /// as binary operations on objects and is translated to a parameterized SQL query.  A limit is passed into this method to limit the number
        /// of records returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListImmzSpecialIndications> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the number of rows returned from the same qualifier that Find would
            // use.
            return (IEntityObjectList<ListImmzSpecialIndications>) base.FindWithLimit(limit, q);
        }

    }

}

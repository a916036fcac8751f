using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed factory for ListJob in one ObjectContext. Primary keys are single Guids, and each key
    /// is wrapped in an object array for the base calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListJobFactory
        : ObjectFactoryTable<ListJob>
    {
        public ListJobFactory(ObjectContext context) 
            : base(context)
        {
        }
        
        /// <summary>
        /// Creates a new <seealso cref="ListJob"/> entity with the supplied primary keys.
        /// </summary>
        /// <returns>
        /// <seealso cref="ListJob"/>
        /// </returns>
        public ListJob CreateObject(System.Guid pkvalue)
        { 
            // Creating a new object runs the ListJobBase constructor, which fills in defaults for
            // the new row, including JobUid when it is DBNull.
            return base.CreateObject(new Object[]{ pkvalue });
        }
        
        public ListJob ReplaceObject(Guid arg0)
        {
            // Reloads the row for this key from the store, replacing the copy already in the
            // context. It differs from FindObject, which can return the cached copy.
            return base.ReloadObject(new Object[]{ arg0 });
        }
        
        public ListJob FindObject(Guid arg0)
        {
            return base.FindObject(new Object[]{ arg0 });
        }
        
        /// <summary>
        /// Returns a <seealso cref="IEntityObjectList{T}"/> of <seealso cref="ListJob"/> objects matching the supplied qualifier.
        /// </summary>
        /// <param name="q">
        /// Qualifier used to find the ListJob entities.
        /// </param>
        /// <returns>
        /// <seealso cref="IEntityObjectList{T}"/> of <seealso cref="ListJob"/> entities.
        /// </returns>
        public IEntityObjectList<ListJob> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Returns a list of <seealso cref="ListJob"/> objects matching the supplied qualifier criteria.
        /// </summary>
        /// <remarks>
        /// Accepts a qualifier as an SQL WHERE clause, including placeholders for parameters as in {0}, {1}, etc. 
        /// 
        /// Example: Find("Age &gt; {0} AND Salary &lt; {1}", age, salary)
        /// 
        /// Always use database property names, like BirthDate. The Neo query parser will automatically find the matching object properties.
        /// 
        /// Curly braces (ex. "{0}") should only be used for supplying parameters, as they will not be resolved otherwise.
        /// </remarks>
        /// <returns>
        /// <seealso cref="IEntityObjectList{T}"/> instance containing zero or more <seealso cref="ListJob"/> entities.
        /// </returns>
        /// <param name="qualifierFormat">
        /// Format string representing the NQL or SQL qualifier. 
        /// </param>
        /// <param name="parameters">
        /// An <seealso cref="IEnumerable{T}"/> containing property values for the curly brace delimited zero-based placeholder tokens in the format string.
        /// </param>
        public IEntityObjectList<ListJob> Find(String qualifierFormat, params Object[] parameters)
        {
            // Parameters are bound through the {n} placeholders by Qualifier.Format and are not
            // spliced into the text, so values should go through parameters, not the format
            // string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Returns a list of <seealso cref="ListJob"/> objects loaded by the specified SQL Server stored procedure.
        /// </summary>
        /// <returns>
        /// <seealso cref="IEntityObjectList{T}"/> instance containing zero or more <seealso cref="ListJob"/> entities.
        /// </returns>
        /// <param name="sSPName">
        /// String representing the fully qualified name of the stored procedure to invoke.
        /// </param>
        /// <param name="args">
        /// An <seealso cref="IEnumerable{T}"/> containing stored procedure parameters.
        /// </param>
        public IEntityObjectList<ListJob> FetchEntityList(String sSPName, params Object[] args)
        {
            // The stored procedure must return columns matching the ListJob table map so that its
            // rows can be turned into entities.
            return (IEntityObjectList<ListJob>) base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Returns a list of ALL <seealso cref="ListJob"/> objects.
        /// </summary>
        /// <returns>
        /// <seealso cref="IEntityObjectList{T}"/> instance containing zero or more <seealso cref="ListJob"/> entities.
        /// </returns>
        public IEntityObjectList<ListJob> FindAllObjects()
        {
            return (IEntityObjectList<ListJob>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Replaces the list of entities in the ObjectContext via a complex query.
        /// </summary>
        /// <param name="sSPName">
        /// Stored procedure name.
        /// </param>
        /// <param name="args">
        /// Parameters to the stored procedure.
        /// </param>
        public IEntityObjectList<ListJob> ReplaceEntityList(String sSPName, params Object[] args)
        {
            // Goes through the context and not the factory, so the rows returned replace matching
            // entities already loaded in that context.
            return (IEntityObjectList<ListJob>) base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Similar to Find(String), except creates a SqlCommand with SET ROWCOUNT <paramref name="limit"/>.
        /// </summary>
        /// <param name="limit">limit value to set into SqlCommand</param>
        public IEntityObjectList<ListJob> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
        {
            // The limit applies to the SQL row count only; it is not applied after loading. A
            // limit of 0 under SET ROWCOUNT means no limit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListJob>) base.FindWithLimit(limit, q);
        }
    }
}

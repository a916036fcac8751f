/*
 * Gives typed access to RelUserDefinedControlGroupUIConfiguration objects: creating, reloading and
 * finding them by key, and querying them. Each key method wraps its single Guid in a one-element
 * array, matching the one-column primary key, and calls the untyped base operation. The query
 * methods build a Qualifier from a format string, or call a stored procedure, and cast the result
 * to the typed list.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// RelUserDefinedControlGroupUIConfigurationFactory
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelUserDefinedControlGroupUIConfigurationFactory : ObjectFactoryTable<RelUserDefinedControlGroupUIConfiguration>
    {
        /// <summary>
        /// Initializes a new instance of the RelUserDefinedControlGroupUIConfigurationFactory class.
        /// </summary>
        /// <param name="context">context</param>
        public RelUserDefinedControlGroupUIConfigurationFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// CreateObject
        /// </summary>
        /// <param name="pkvalue">pkvalue</param>
        /// <returns>RelUserDefinedControlGroupUIConfiguration</returns>
        public RelUserDefinedControlGroupUIConfiguration CreateObject(System.Guid pkvalue)
        {
            // The Guid goes into a one-element array because the base method takes the key values
            // as an object array.
            return CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// ReplaceObject
        /// </summary>
        /// <param name="arg0">arg0</param>
        /// <returns>RelUserDefinedControlGroupUIConfiguration</returns>
        public RelUserDefinedControlGroupUIConfiguration ReplaceObject(System.Guid arg0)
        {
            // Delegates to the base ReloadObject with the same single-key array.
            return ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// FindObject
        /// </summary>
        /// <param name="arg0">arg0</param>
        /// <returns>RelUserDefinedControlGroupUIConfiguration</returns>
        public RelUserDefinedControlGroupUIConfiguration FindObject(System.Guid arg0)
        {
            // A null result from the base lookup stays null through the cast.
            return (RelUserDefinedControlGroupUIConfiguration)FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Find
        /// </summary>
        /// <param name="q">q</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find
        /// </summary>
        /// <param name="qualifierFormat">qualifierFormat</param>
        /// <param name="parameters">parameters</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines the format string with its parameters. FindWithLimit
            // builds its qualifier the same way.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// FetchEntityList
        /// </summary>
        /// <param name="sSPName">Stored Procedure Nameu</param>
        /// <param name="args">args</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the stored procedure's result does
            // not implement the typed list interface.
            return (IEntityObjectList<RelUserDefinedControlGroupUIConfiguration>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// FindAllObjects
        /// </summary>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> FindAllObjects()
        {
            return (IEntityObjectList<RelUserDefinedControlGroupUIConfiguration>)base.FindAllObjects();
        }

        /// <summary>
        /// ReplaceEntityList
        /// </summary>
        /// <param name="sSPName">Stored Procedure Nameu</param>
        /// <param name="args">args</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This query goes through the ObjectContext rather than through the base factory.
            return (IEntityObjectList<RelUserDefinedControlGroupUIConfiguration>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// FindWithLimit
        /// </summary>
        /// <param name="limit">limit</param>
        /// <param name="qualifierFormat">qualifierFormat</param>
        /// <param name="parameters">parameters</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<RelUserDefinedControlGroupUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base method along with the qualifier, and the result is
            // cast to the typed list.
            return (IEntityObjectList<RelUserDefinedControlGroupUIConfiguration>)base.FindWithLimit(limit, q);
        }
    }
}

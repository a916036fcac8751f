using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class provides the means to retrieve or create ListeRxIdentificationQualifier objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxIdentificationQualifierFactory : ObjectFactoryTable<ListeRxIdentificationQualifier>
	{
        /// <summary>
        /// Initializes a new instance of the ListeRxIdentificationQualifierFactory class.
        /// </summary>
        /// <param name="context">The ObjectContext this factory lives in.</param>
        public ListeRxIdentificationQualifierFactory(Neo.Core.ObjectContext context)
            : base(context) { }
        /// <summary>
        /// Creates a new ListeRxIdentificationQualifier object. This object has not been submitted to the database, you need to invoke
        /// Save() to persist the object.
        /// </summary>
        /// <returns>A new ListeRxIdentificationQualifier object.</returns>
        public ListeRxIdentificationQualifier CreateObject(System.Guid pkvalue)
		{
			// The supplied key becomes the primary key, and the object is not persisted until it
			// is saved. The constructor default leaves the key alone because the Uid column is no
			// longer DBNull.
			return base.CreateObject(pkvalue);
		}

        /// <summary>
        /// Reloads the ListeRxIdentificationQualifier object with the given key.
        /// </summary>
        public ListeRxIdentificationQualifier ReplaceObject(System.Guid arg0)
        {
            // This is a reload from the database and not a swap of instances; the name is kept as
            // it stands.
            return base.ReloadObject(arg0);
        }

		/// <summary>
		/// Looks up the object by its primary key.
		/// </summary>
		public ListeRxIdentificationQualifier FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Retrieves a typed list of ListeRxIdentificationQualifier objects matching the given qualifier.
		/// </summary>
		/// <param name="q">A qualifier specifying which objects to find.</param>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a typed list of ListeRxIdentificationQualifier objects matching the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format specifying which objects to find.</param>
		/// <param name="parameters">The qualifier format arguments.</param>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and arguments are combined into a Qualifier before the search, so both
			// overloads share a single search path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a typed list of ListeRxIdentificationQualifier objects using the specifed stored procedure. The stored procedure should return proper ListeRxIdentificationQualifier records.
		/// </summary>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like this table; other
			// result shapes fail at the cast or when the rows are mapped.
			return (IEntityObjectList<ListeRxIdentificationQualifier>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves a typed list of all cyviRix.Prm.BusinessObject.ListeRxIdentificationQualifier objects in the database.
		/// </summary>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		/// <summary>
		/// Retrieves a typed list of ListeRxIdentificationQualifier objects using the specifed stored procedure and then replaces the entity list in the context with that list,
		/// so objects that previously existed in the context are overwritten. The stored procedure should return proper ListeRxIdentificationQualifier records.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This replaces the context's list, so changes held in memory for the overwritten
			// objects are lost.
			return (IEntityObjectList<ListeRxIdentificationQualifier>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves a typed list of ListeRxIdentificationQualifier objects matching the given qualifier.
		/// </summary>
		/// <param name="limit">Making the stored procedure return only 'limit' number of records.</param>
		/// <param name="qualifierFormat">A qualifier format specifying which objects to find.</param>
		/// <param name="parameters">The qualifier format arguments.</param>
		/// <returns>Entity list of type IEntityObjectList<ListeRxIdentificationQualifier>.</returns>
		public IEntityObjectList<ListeRxIdentificationQualifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of records returned, as described in the summary above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListeRxIdentificationQualifier>)base.FindWithLimit(limit, q);
		}
	}
}

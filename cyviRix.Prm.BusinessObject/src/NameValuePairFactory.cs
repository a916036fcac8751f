using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	/// <summary>
	/// A non updatable View of the NameValuePair table.
	/// </summary>
	public class NameValuePairFactory : ObjectFactoryView<NameValuePair>
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="NameValuePairFactory"/> class.
	/// </summary>
	/// <param name="context">The context.</param>
	public NameValuePairFactory(ObjectContext context) : base(context)  {}

		/// <summary>
		/// ReplaceObject is used to <b>Replace</b> an object in the cache with a new
		/// object and ignore any existing cache information about the existing object.
		/// This should only be used in a multi-threaded application and is ONLY intended
		/// for advanced operations where the side-effects are completely understood.
		/// </summary>
		/// <param name="arg0">Name</param>
		public NameValuePair ReplaceObject(System.String arg0)
		{
			// The Name is the whole key, so one string identifies the object to reload.
			return (NameValuePair) ReloadObject(new object[]{ arg0});
		}
		/// <summary>
		/// Find NameValuePair.
		/// </summary>
		/// <param name="arg0">Name</param>
		/// <returns></returns>
		public NameValuePair FindObject(System.String arg0)
		{
			// Lookup by the single key Name; the cast fails if the base returns a different type.
			return (NameValuePair)FindObject(new object[]{ arg0});
		}


		/// <summary> Find - Overloaded, The query will be evaluated on the client if the Context.WorkingOnline is false.  This method enables users to construct any
		/// qualifier without any knowledge of the underlying column names.  For example, assume the m_EditRoster class has an attribute called Name, then
		/// the following qualifier can be constructed: new KeyValueQualifier("Name", "E") where 'E' is the value to match.  The only requirement is that
		/// you know that Name is an attribute of the m_EditRoster class
		/// </summary>
		/// <param name="q"></param>
        public IEntityObjectList< NameValuePair > Find(Qualifier q)
		{
return (IEntityObjectList< NameValuePair >) base.Find(q);
		}

		/// <summary>
		/// Finds the NameValuePair matching the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Format of the qualifier.</param>
		/// <param name="parameters">Parameters of the qualifier.</param>
		/// <returns>List of NameValuePair</returns>
        public IEntityObjectList< NameValuePair > Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted into the format by Qualifier.Format before the query
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList< NameValuePair >) base.Find(q);
		}

		/// <summary>
		/// Finds the NameValuePair(s) using the supplied stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to the stored procedure.</param>
		/// <returns>List of NameValuePair</returns>
        public IEntityObjectList< NameValuePair > FetchEntityList(string sSPName, params object[] args)
		{
            // Rows come from the named stored procedure; they are typed as NameValuePair only by
            // this cast.
            return (IEntityObjectList< NameValuePair >) base.FindStoredProcedure(sSPName, args);
		}

			/// <summary>
		/// Finds the AllObjects..
		/// </summary>
		/// <returns>List of NameValuePair</returns>
        public IEntityObjectList< NameValuePair > FindAllObjects()
		{
            return (IEntityObjectList< NameValuePair >) base.FindAllObjects();
		}

		/// <summary>
		/// Replaces the NameValuePair(s) using the supplied stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Parameters to the stored procedure.</param>
		/// <returns>List of NameValuePair</returns>
        public IEntityObjectList< NameValuePair > ReplaceEntityList(string sSPName, params object[] args)
		{
            // Goes through the context rather than this factory, so cached objects are replaced by
            // the procedure's results.
            return (IEntityObjectList< NameValuePair >) base.Context.ReplaceEntityList(sSPName, args);

		}

	}
}

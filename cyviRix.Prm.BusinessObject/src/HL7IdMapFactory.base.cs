using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory over the HL7IdMap table in one ObjectContext.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7IdMapFactory : ObjectFactoryTable<HL7IdMap>
	{
		///<summary>
		/// This is the regular constructor for standard collections of objects, based straight off a ObjectFactoryTable
		/// </summary>
		/// <param name="context">The ObjectContext to use when creating the new object</param>
		public HL7IdMapFactory(ObjectContext context) : base(context) { }
		
		///<summary>
		/// Overridden method that allows creating a new object off the ObjectFactoryTable
		///</summary>
		///<param name="pkvalue">Primary key value(#1) of new object</param>
		///<returns>The fabricated object</returns>
		public HL7IdMap CreateObject(System.Guid pkvalue)
		{
			// The key should be a new Guid. The map's NewGuidPkInitializer is the usual source of
			// keys.
			return base.CreateObject(pkvalue);
		}

		///<summary>
		/// Overridden method that allows replacing an existing object off the ObjectFactoryTable
		///</summary>
		///<param name="arg0">The identity by which to identify and subsequently replace the object.</param>
		///<returns>The replaced object</returns>
		public HL7IdMap ReplaceObject(System.Guid arg0)
		{
			// Reloads the object from storage, replacing the in-context copy, despite the Replace
			// name.
			return base.ReloadObject(arg0);
		}

		///<summary>
		///Overridden method that allows find previously created object. Will not go to persistent storage if not present
		///in context table.
		/// </summary>
		/// /// <param name="arg0">PK 1 </param>
		/// <returns>Requested object or null if not present in context</returns>
		public HL7IdMap FindObject(System.Guid arg0)
		{
			// Returns null when the object is not already loaded; this never queries storage.
			return (HL7IdMap)base.FindObject(arg0);
		}
		
		///<summary>
		/// Finds a collection of HL7IdMap objects based off a qualifier. This is really just
		/// a type safe version of the base ObjectFactoryTable Find method.
		///</summary>
		///<param name="q">The qualifier to use to narrow the results</param>
		///<returns>A list of objects that match the input qualifier</returns>
		public IEntityObjectList<HL7IdMap> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<HL7IdMap> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound by Qualifier.Format, which keeps values out of the format
			// string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		///<summary>
		/// Used for stored procedure calls that return the EntityList of HL7IdMap
		///</summary>
		///<param name="sSPName">Stored Procedure Name</param>
		///<param name="args">The arguments to pass to the stored procedure</param>
		/// <returns>The corresponding list of type HL7IdMap</returns>
		public IEntityObjectList<HL7IdMap> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set must match the HL7IdMap columns for the cast to hold.
			return (IEntityObjectList<HL7IdMap>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<HL7IdMap> FindAllObjects()
		{
			return (IEntityObjectList<HL7IdMap>)base.FindAllObjects();
		}
		
		///<summary>
		///Used for stored procedure calls that return the EntityList of HL7IdMap
		///</summary>
		///<param name="sSPName">Name of Stored Procedure</param>
		///<param name="args">The arguments to pass to the stored procedure</param>
		/// <returns>The corresponding list of type HL7IdMap</returns>
		public IEntityObjectList<HL7IdMap> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's Replace path, so existing
			// in-context rows are overwritten.
			return (IEntityObjectList<HL7IdMap>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<HL7IdMap> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects are returned. Which ones are returned depends on the base
			// query.
			return (IEntityObjectList<HL7IdMap>)base.FindWithLimit(limit, q);
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// This class provides a way to create or load <see cref="ListClaimFormat"/> objects by either their PK, or by providing a list
	/// of complex criteria. It supports the paradigm Find .. FindObject .. CreateObject
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimFormatFactory : ObjectFactoryTable<ListClaimFormat> 
	{
		/// <summary>
		/// Constructs the class with a <see cref="ObjectContext"/> 
		///  argument
		/// </summary>
		/// <param name="context">the context for the object</param>
		public ListClaimFormatFactory(ObjectContext context) : base(context) 
		{
		}

		/// <summary>
		/// Creates a new <see cref="ListClaimFormat"/> 
		///
		/// <para>Same as calling <c>CreateObject(new object[] {val})</c></para>
		/// </summary>
		/// <param name="pkvalue">PK of ListClaimFormat</param>
		/// <returns>new instance of ListClaimFormat</returns>
		public ListClaimFormat CreateObject(Guid pkvalue)
		{
			// The key is wrapped in an array to call the base CreateObject with the Guid primary
			// key.
			return CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Use this to get a complete version of an object that was previously marked as incomplete.
		/// It will first query the ObjectContext to determine if the requested object exists in the context and
		/// is complete. If that is the case, then that object will be returned. Otherwise, a full version of the object
		/// is loaded from the database into the ObjectContext and returned.
		/// </summary>
		/// <param name="arg0">ClaimFormatUid</param>
		/// <returns>A complete ListClaimFormat object</returns>
		public ListClaimFormat ReplaceObject(System.Guid arg0)
		{
			// This bypasses a cached incomplete copy and loads the full row by ClaimFormatUid.
			return base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Finds an existing instance of ListClaimFormat with the specified arguments. If none is found in the ObjectContext, 
		/// then one will be loaded from the persistent storage. If none exists, the method will return null.
		/// </summary>
		/// <param name="arg0">ClaimFormatUid</param>
		/// <returns>Null if not found, or a ListClaimFormat instance</returns>
		public ListClaimFormat FindObject(Guid arg0)
		{
			// Returns null when no format with this ClaimFormatUid exists in the context or in
			// storage.
			return FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Retrieves objects of type <see cref="ListClaimFormat" /> from storage, where the criteria for retrieval is defined by the qualifier. 
		/// If an object to be retrieved exists in the ObjectContext, it will not be returned from persistent storage, instead the object from 
		/// the ObjectContext is used. 
		/// </summary>
		/// <param name="q">The qualifier defining the criteria for the search.</param>
		/// <returns>List of objects of type  ListClaimFormat</returns>
		public IEntityObjectList < ListClaimFormat > Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Retrieves objects of type <see cref="ListClaimFormat" /> from storage, where the criteria for retrieval is defined by the qualifier format. 
		/// If an object to be retrieved exists in the ObjectContext, it will not be returned from persistent storage, instead the object from 
		/// the ObjectContext is used. 
		/// </summary>
		/// <returns>List of objects of type  ListClaimFormat</returns>
		public IEntityObjectList < ListClaimFormat > Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound through Qualifier.Format rather than concatenated into the
			// search text.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters);
			return base.Find(q);
		}
		#region *************************publicMethods******************************
		/// <summary>
		/// Retrieves all objects of type <c>ListClaimFormat</c> and any method specified into the object context,
		/// where the criteria for retrieval is defined by the StoredProcedure<see cref="IStoredProcedure"/>.
		/// If an object to be retrieved already exists in the objectcontext, it will not be returned from persistent storage.  Instead, the object from the 
		/// object context will be returned.
		/// </summary>
		/// <param name="sSPName">Name of the SpName</param>
		/// <param name="args">The passing parameters(IN/OUT), if there is any</param>
		/// <returns>List of objects of type <see cref="ListClaimFormat" /> and any method specified<see cref="IEntityObjectList" /></returns>
		public IEntityObjectList<ListClaimFormat> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows that are already in the context are returned as the context copies, so unsaved
			// edits there are not overwritten by the procedure result.
			return (IEntityObjectList<ListClaimFormat>) base.FindStoredProcedure(sSPName, args);
		}

		
		/// <summary>
		/// Finds all objects of type <c>ListClaimFormat</c> which are already present into the object context or are stored 
		/// in the persistent storage, and returns them in a list into place of entity list.
		/// </summary>
		/// <returns>List of objects of type <see cref="ListClaimFormat" /><see cref="IEntityObjectList" /></returns>
		public IEntityObjectList<ListClaimFormat> FindAllObjects()
		{
			// The result merges objects already in the context with those in storage.
			return (IEntityObjectList<ListClaimFormat>) base.FindAllObjects();
		}

		/// <summary>
		/// Retrieves all objects of type <c>ListClaimFormat</c> and any method specified into the object context,
		/// where the criteria for retrieval is defined by the StoredProcedure<see cref="IStoredProcedure"/>.
		/// It will reload all data for each instance of this class returned by the stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the SpName</param>
		/// <param name="args">The passing parameters, if there is any</param>
		/// <returns>List of objects of type <see cref="ListClaimFormat" />, which can be reloaded and/or any method specified<see cref="IEntityObjectList" /></returns>
		public IEntityObjectList<ListClaimFormat> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, every returned instance is reloaded from storage, replacing
			// any values held in the context.
			return (IEntityObjectList<ListClaimFormat>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves as many objects of type <see cref="ListClaimFormat" /> from storage as matches the
		/// given limit, where the criteria for retrieval is defined by the qualifier format.
		/// </summary>
		/// <param name="limit">The row limit on the query</param>
		/// <param name="qualifierFormat">The qualifier format defining the criteria for the search.</param>
		/// <param name="parameters">the parameters for the qualifier format.</param>
		/// <returns>List of objects of type  ListClaimFormat</returns>
		public IEntityObjectList < ListClaimFormat > FindWithLimit(int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Only up to limit rows are fetched. Which rows fall within the limit depends on the
			// qualifier and on storage order.
			return (IEntityObjectList<ListClaimFormat>)base.FindWithLimit(limit, q);
		}
		#endregion
	
	}
}

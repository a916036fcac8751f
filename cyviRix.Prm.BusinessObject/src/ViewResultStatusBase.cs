using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewResultStatusBase class
	/// <summary>
	/// Generated base entity for the read-only ViewResultStatus view. All properties are getters
	/// only.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultStatusBase : EntityObject<ViewResultStatus>
	{
		public ViewResultStatusBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// This block runs only for newly created objects and is empty here.
			if ( this.IsCreated ) {
				// Neo:/EntityObject[@Name='ViewResultStatus']/Initialize
			}
		}
		/// <summary>
		/// Gets the Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames='MiscUid']
		/// </summary>
		public virtual Guid MiscUid {
			get {
				// MiscUid is the key that FindObject and ReplaceObject take.
				return GetRowValue<Guid>("MiscUid", false);
			}
		}
		/// <summary>
		/// Gets the Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames='Name']
		/// </summary>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
		}
		/// <summary>
		/// Gets the Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames='ResultStatusID']
		/// </summary>
		public virtual short ResultStatusID {
			get {
				// This getter is non-nullable. Use ResultStatusIDNull when the column may hold
				// DBNull.
				return GetRowValue<short>("ResultStatusID", false);
			}
		}
		/// <summary>
		/// Nullable version of ResultStatusID
		/// </summary>
		public virtual short? ResultStatusIDNull {
			get {
				// Reads under the context read lock, so the null check and the value read see the
				// same row state. The column is tested for DBNull before the non-nullable getter
				// runs.
				return EntityObjectLockExtension.PerformUsingReadLock<short?>(Context.EntityObjectLock, emap.TableName, () =>
					Row["ResultStatusID"] == System.DBNull.Value ? (short?)null : ResultStatusID);
			}
		}
		/// <summary>
		/// Gets the Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames='DisplayOrder']
		/// </summary>
		public virtual short DisplayOrder {
			get {
				return GetRowValue<short>("DisplayOrder", true);
			}
		}
	
		/// <summary>
		/// The whole check runs under the read lock. A name not listed falls through and returns
		/// false, not an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					// Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames]
					case "MiscUid":
						return Row["MiscUid"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "ResultStatusID":
						return Row["ResultStatusID"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// MiscUid, Name and DisplayOrder must all be non-null. ResultStatusID may be null and
		/// still count as complete. These row reads are not wrapped in the read lock.
		/// </summary>
		public override bool IsComplete
		{
			get {
				if (Row["MiscUid"] == System.DBNull.Value) return false;
				if (Row["Name"] == System.DBNull.Value) return false;
				if (Row["DisplayOrder"] == System.DBNull.Value) return false;

				return true;
			}
		}
		
		/// <summary>
		/// Nullable columns return null for DBNull, so no conversion of DBNull is attempted.
		/// MiscUid is returned without a check, as the key is expected to be present. Other names
		/// go to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				// Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames]
				case "MiscUid":
					return MiscUid;
				case "Name":
					if (Row["Name"] == System.DBNull.Value)
						return null;
					return Name;
				case "ResultStatusID":
					if (Row["ResultStatusID"] == System.DBNull.Value)
						return null;
					return ResultStatusID;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == System.DBNull.Value)
						return null;
					return DisplayOrder;
			}
			return base.GetProperty(propName);
		}
	}
	#endregion

	#region ViewResultStatusRelation class
	/// <summary>
	/// Has properties for accessing Neo:/EntityObject[@Name='ViewResultStatus']/EntityRelation[@Direction='to' and @ColumnNames] relationships
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultStatusRelation : ObjectRelationBase<ViewResultStatus>
	{
		public ViewResultStatusRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public ViewResultStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call builds a new list from the entity map factory. Callers get a read-only copy,
		/// so changes to it do not reach the relation.
		/// </summary>
		public new IEntityObjectList<ViewResultStatus> GetReadOnlyList()
		{			
			IEntityObjectList<ViewResultStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultStatus>();			
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorting works on a fresh copy, so the order of the relation itself is unchanged.
		/// </summary>
		public new IEntityObjectList<ViewResultStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewResultStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultStatus>();
			CopyToListAndSort(list, propName, dir);
			return(list);
		}
		
		/// <summary>
		/// Sorts a copy by several properties in one direction.
		/// </summary>
		public new IEntityObjectList<ViewResultStatus>  GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewResultStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultStatus>();
            CopyToListAndSort(list, propertyNames, dir);
			return(list);
		}
		
		/// <summary>
		/// Sorts a copy with a caller-supplied comparer.
		/// </summary>
		public new IEntityObjectList<ViewResultStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewResultStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultStatus>();
			CopyToListAndSort(list, comparer);
			return(list);
		}
		
		/// <summary>
		/// Finds objects in the given relation based on a Qualifier format and list of parameters
		/// </summary>
		public new IEntityObjectList<ViewResultStatus> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast narrows the base result to the typed list.
			return (IEntityObjectList<ViewResultStatus>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	#region ViewResultStatusFactory class
	/// <summary>
	/// Factory for the Neo:/EntityObject[@Name='ViewResultStatus']	
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultStatusFactory : ObjectFactoryView<ViewResultStatus>
	{
		/// <summary>
		/// Factory for the view. It offers lookups, queries and reloads but has no create method.
		/// </summary>
		public ViewResultStatusFactory(ObjectContext context)
			: base(context)
		{
		}
		/// <summary>
		/// Replaces an object in the cache based on the properties in Neo:/EntityObject[@Name='ViewResultStatus']/EntityTimestamp[@ColumnNames]
		/// </summary> 
		public ViewResultStatus ReplaceObject(Guid arg0)
		{
			// ReloadObject takes the key values as an array, in key-column order. This view has a
			// single key.
			object[] os = new object[] {
				arg0
			};
			return ReloadObject(os);
		}
		/// <summary>
		/// Finds an object in the cache based on the properties in Neo:/EntityObject[@Name='ViewResultStatus']/EntityProperty[@ColumnNames and @Required='true']
		/// If then object is not found, it is auto loaded based on what is in the Autoload element
		/// </summary> 
		public ViewResultStatus FindObject(Guid arg0)
		{
			return (ViewResultStatus) base.FindObject( arg0 );
		}
		/// <summary>
		/// Runs a prebuilt qualifier against the view.
		/// </summary>
		public IEntityObjectList<ViewResultStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}	
		public IEntityObjectList<ViewResultStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, so parameters
			// are not concatenated into the text by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Fetches a list of objects from a stored procedure that return columns for the ViewResultStatus
		/// from the data object layer and does not attempt to save the result
		/// This is used to create virtual properties and should be used when returning a list 
		/// that will only be used in a read only mode.
		/// Note: Make sure to stamp your stored procedure with [MapsToReadOnlyEntity=ViewResultStatus]
		/// so the Developer Pro code generator knows that it returns this object
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">Any arguments for the stored procedure</param>
		/// <returns>A list of Objects from the database in readonly mode</returns>
		/// <exception cref="Neo.Framework.NeoException">Can't convert type to ViewResultStatus</exception>
		public IEntityObjectList<ViewResultStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast fails if the procedure does not return ViewResultStatus rows.
			return (IEntityObjectList<ViewResultStatus>) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all the available objects of type Neo:/EntityObject[@Name='ViewResultStatus']
		/// </summary>
		public IEntityObjectList<ViewResultStatus> FindAllObjects()
		{
			// Returns every row of the view.
			return (IEntityObjectList<ViewResultStatus>) base.FindAllObjects();
		}
		/// <summary>
		/// Replaces the cache with a given collection of objects
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to load the objects from</param>
		/// <param name="args">Any argument needed for the stored procedure</param>
		/// <returns>The collection of objects as read only that are loaded into the cache</returns>
		/// <exception cref="Neo.Framework.InvalidEntityObjectCastException"/>
		/// <exception cref="Neo.Framework.EntityObjectNotFoundException"/>
		public IEntityObjectList<ViewResultStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, not the factory base, so the loaded list replaces what the
			// context holds for this type.
			return (IEntityObjectList<ViewResultStatus>) Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}

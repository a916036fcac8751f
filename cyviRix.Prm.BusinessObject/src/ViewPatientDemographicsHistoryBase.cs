using System;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base object for BusinessObject <see cref="ViewPatientDemographicsHistory"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewPatientDemographicsHistoryBase : EntityObject<ViewPatientDemographicsHistory>
	{
		public ViewPatientDemographicsHistoryBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext)
		{
			// The value is read into a local and never used, so constructing the object has no
			// other side effect here.
			bool oldTrackingState = this.IsCreated;
		}

		public virtual System.Guid TempUid { get { return GetRowValue<System.Guid>("TempUid", false); } }

		public virtual System.Guid PatientDemographicsHistoryUid { get { return GetRowValue<System.Guid>("PatientDemographicsHistoryUid", false); } }

		public virtual System.String Patient { get { return GetRowValue<System.String>("Patient", false); } }

		/// <summary>
		/// DateTime.MinValue is returned unchanged, because converting it to local time could shift
		/// it below the minimum or past midnight; any other value is converted to local time.
		/// </summary>
		public virtual System.DateTime Date { get { System.DateTime retval = GetRowValue<System.DateTime>("Date", true); return retval == System.DateTime.MinValue ? retval : retval.ToLocalTime(); } }

		public virtual System.String Item { get { return GetRowValue<System.String>("Item", false); } }

		public virtual System.String OldValue { get { return GetRowValue<System.String>("OldValue", false); } }

		public virtual System.String NewValue { get { return GetRowValue<System.String>("NewValue", false); } }

		public virtual System.String Table { get { return GetRowValue<System.String>("Table", false); } }

		public virtual System.Guid PK { get { return GetRowValue<System.Guid>("PK", false); } }

		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }

		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } }

		public virtual System.String LastModifiedByName { get { return GetRowValue<System.String>("LastModifiedByName", false); } }


		/// <summary>
		/// returns true if the property is dbnull
		/// </summary>
		/// <param name="propName">the property to check</param>
		public override Boolean IsDBNullValue(String propName)
		{
			// Reads the row under the context's read lock for this table so a concurrent writer
			// cannot change the row during the check.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "TempUid" : return Row["TempUid"] == DBNull.Value;
					case "PatientDemographicsHistoryUid" : return Row["PatientDemographicsHistoryUid"] == DBNull.Value;
					case "Patient" : return Row["Patient"] == DBNull.Value;
					case "Date" : return Row["Date"] == DBNull.Value;
					case "Item" : return Row["Item"] == DBNull.Value;
					case "OldValue" : return Row["OldValue"] == DBNull.Value;
					case "NewValue" : return Row["NewValue"] == DBNull.Value;
					case "Table" : return Row["Table"] == DBNull.Value;
					case "PK" : return Row["PK"] == DBNull.Value;
					case "PatientUid" : return Row["PatientUid"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedByName" : return Row["LastModifiedByName"] == DBNull.Value;
				}
				// Unknown names report false, not an error, so a misspelt property name looks like
				// a non-null value.
				return false;
			});
		}

		/// <summary>
		/// true if the object is in a consistent state
		/// </summary>
		public override Boolean IsComplete
		{
			get 
			{
				// Only the history id, Date and PatientUid must be present; the other columns may
				// be DBNull and the object still counts as complete.
				return Row["PatientDemographicsHistoryUid"] != DBNull.Value && Row["Date"] != DBNull.Value && Row["PatientUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// returns the value of a property instead of returning AttributeNotFound
		/// </summary>
		public override Object GetProperty(String propName)
		{
			// Nullable text and Date columns return null when the row holds DBNull, so callers see
			// null rather than a default value. The Guid columns are read straight through the
			// typed getters without that check.
			switch (propName)
			{
				case "TempUid" : return this.TempUid;
				case "PatientDemographicsHistoryUid" : return this.PatientDemographicsHistoryUid;
				case "Patient" : return Row["Patient"] == DBNull.Value ? null : this.Patient;
				// The cast to object is needed so both branches of the conditional share a type;
				// without it null and DateTime cannot be combined.
				case "Date" : return Row["Date"] == DBNull.Value ? null : (object)this.Date;
				case "Item" : return Row["Item"] == DBNull.Value ? null : this.Item;
				case "OldValue" : return Row["OldValue"] == DBNull.Value ? null : this.OldValue;
				case "NewValue" : return Row["NewValue"] == DBNull.Value ? null : this.NewValue;
				case "Table" : return Row["Table"] == DBNull.Value ? null : this.Table;
				case "PK" : return this.PK;
				case "PatientUid" : return this.PatientUid;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "LastModifiedByName" : return Row["LastModifiedByName"] == DBNull.Value ? null : this.LastModifiedByName;
				// Names not listed here are passed to the base implementation.
				default : return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Relation object for BusinessObject <see cref="ViewPatientDemographicsHistory"/>.
	/// Represents parents and childs of this object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewPatientDemographicsHistoryRelation : ObjectRelationBase<ViewPatientDemographicsHistory>
	{
		public ViewPatientDemographicsHistoryRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation) 		{} 
		public ViewPatientDemographicsHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule) 
		{}

		/// <summary>
		/// Returns a read-only list of all objects in this relation
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> GetReadOnlyList()
		{
			// The list comes from the shared EntityMapFactory so it has the strongly typed list
			// type registered for this entity.
			IEntityObjectList<ViewPatientDemographicsHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientDemographicsHistory>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given property
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientDemographicsHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientDemographicsHistory>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given properties
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientDemographicsHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientDemographicsHistory>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted list of all objects in this relation sorted by the given comparer
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPatientDemographicsHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientDemographicsHistory>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
	
		public new IEntityObjectList<ViewPatientDemographicsHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPatientDemographicsHistory>) base.Find(qualifierFormat, parameters);
		}
	}


	/// <summary>
	/// Factory object for BusinessObject <see cref="ViewPatientDemographicsHistory"/>.
	/// Contains methods to fetch and replace objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewPatientDemographicsHistoryFactory : ObjectFactoryView<ViewPatientDemographicsHistory>
	{
		public ViewPatientDemographicsHistoryFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Reloads the object with the given identity from the database and replaces existing data.
		/// </summary>
		public ViewPatientDemographicsHistory ReplaceObject(System.Guid arg0)
		{
			// Reloads from the database and replaces the data already held in the context, unlike
			// FindObject.
			return (ViewPatientDemographicsHistory) base.ReloadObject(arg0);
		}

		public new ViewPatientDemographicsHistory FindObject(System.Guid arg0)
		{
			return (ViewPatientDemographicsHistory) base.FindObject(arg0) ;
		}

		public new IEntityObjectList<ViewPatientDemographicsHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewPatientDemographicsHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier first, so both Find
			// overloads run the same query path.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetches all entities from the database using the given parameters
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> FetchEntityList(string sSPName, params object[] args)
		{	
			return (IEntityObjectList<ViewPatientDemographicsHistory>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches all entities from the database.
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientDemographicsHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces all entities in the context with data from the database executing the given stored procedure with the given parameters
		/// </summary>
		public new IEntityObjectList<ViewPatientDemographicsHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so every matching entity already
			// in the context is overwritten with the stored procedure's results.
			return (IEntityObjectList<ViewPatientDemographicsHistory>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

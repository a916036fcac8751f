/*
 * Describes a database view of outbound referral status history rows to the Neo entity framework,
 * and provides a typed factory for loading those rows. The map gives the view's column list,
 * primary key, SQL type names, required flags, size limits and DateTime handling by switching on
 * the property name. It also gives the one relation, which joins ListReferralTrackingStatus on
 * ReferralTrackingStatusUid. It builds an ADO.NET DataTable schema and, when the status list table
 * is in the same DataSet, a DataRelation to it. The factory passes lookups by key, qualifier,
 * stored procedure or full scan to its base class and casts the results to the view's entity or
 * list type.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientOutboundReferralStatusHistoryMap : EntityMap
	{
		
		
		/// <summary>
		/// Wraps the given objects in a list typed for this view; a null argument gives an empty
		/// list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList < ViewPatientOutboundReferralStatusHistory> eol = new EntityObjectList<ViewPatientOutboundReferralStatusHistory>();

			if (list != null)
			{
				eol.AddRange (list);
			}

			return eol;

		}
		
		// VIEW
		public override Type ObjectType { get { return typeof(ViewPatientOutboundReferralStatusHistory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientOutboundReferralStatusHistory>); } }

		public override string TableName { get { return "ViewPatientOutboundReferralStatusHistory"; } }

		/// <summary>
		/// The single key column; it must stay in step with the PrimaryKey set in WriteBasicSchema
		/// and with the Guid type returned by GetPropertyType.
		/// </summary>
		private static readonly string[] pkcolumns = { "PatientReferralHistoryUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Columns and attributes hold the same nine names in the same order; HasColumn scans only
		/// the columns array.
		/// </summary>
		private static readonly string[] columns = { "PatientReferralHistoryUid", "ReferralTrackingStatusUid", "PatientProviderRelationshipUid", "LastModifiedByUid", "StatusName", "ModifiedByName", "LastModifiedDate", "Notes", "Inactive" };
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = { "PatientReferralHistoryUid", "ReferralTrackingStatusUid", "PatientProviderRelationshipUid", "LastModifiedByUid", "StatusName", "ModifiedByName", "LastModifiedDate", "Notes", "Inactive" };
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "ReferralTrackingStatus" };
		public override string[] Relations { get {  return relations;  } }

		//Relationship Definitions
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 1 fits the single relation entry.
			IDictionary info = new Hashtable(1);
			// Joins on ReferralTrackingStatusUid on both sides; GetPropertyRelationInfo builds the
			// same RelationInfo, so change both together.
			info.Add("ReferralTrackingStatus", new RelationInfo(Factory, typeof(ListReferralTrackingStatus), typeof(ViewPatientOutboundReferralStatusHistory), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid"));
			return info;
		}

		private static readonly string[] uniqueindexes = { };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, because UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// This field is static, so every instance of the map shares the same dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Null together with a null ClassMapColumn, so no class-map lookup is set up for this
		/// view.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		// VIEW
		public override bool IsView { get { return true; } }

		// UDF - TABLE-VALUED FUNCTION
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Key values for new objects are created as new Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// The explicit AllowDBNull marks fall on the same four columns that IsRequired treats
			// as optional; unmarked columns keep the DataColumn default.
			col = table.Columns.Add("PatientReferralHistoryUid", typeof(Guid)); col.Unique = true;
			col = table.Columns.Add("ReferralTrackingStatusUid", typeof(Guid));
			col = table.Columns.Add("PatientProviderRelationshipUid", typeof(Guid));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("StatusName", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("ModifiedByName", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));

			// Making it the primary key also rejects null and duplicate keys in the table.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PatientReferralHistoryUid"]
			};

		}
		protected override void WriteRelations(DataTable table)
		{

			// The name check stops a second call from adding a relation whose name is already
			// taken, which DataRelationCollection.Add would reject. The Contains check skips the
			// relation when the status list table has not been loaded into the DataSet. The child
			// table is looked up by the same name TableName returns.
			if ((table.DataSet.Relations["ListReferralTrackingStatus*ViewPatientOutboundReferralStatusHistory.ReferralTrackingStatusUid"] == null) && (table.DataSet.Tables.Contains("ListReferralTrackingStatus"))) {
				DataRelation relation = table.DataSet.Relations.Add ("ListReferralTrackingStatus*ViewPatientOutboundReferralStatusHistory.ReferralTrackingStatusUid", 
				table.DataSet.Tables["ListReferralTrackingStatus"].Columns["ReferralTrackingStatusUid"],
				table.DataSet.Tables["ViewPatientOutboundReferralStatusHistory"].Columns["ReferralTrackingStatusUid"]);
				// Rule.None means that updating or deleting a parent status row does not cascade
				// to the history rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			

		}

		// COLUMN RULES

		public override bool HasColumn(string propName)
		{
			// Uses ordinal, case-sensitive matching, so for example "notes" returns false while
			// "Notes" returns true.
			foreach (string col in columns)
			{
				if ( col == propName )
				{
					return true;
				}

			}
			return false;
		}

		/// <summary>
		/// The five required names are the key, both foreign Guids, LastModifiedDate and Inactive.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientReferralHistoryUid": return true;
				case "ReferralTrackingStatusUid": return true;
				case "PatientProviderRelationshipUid": return true;
				case "LastModifiedDate": return true;
				case "Inactive": return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// StatusName is limited to 50 and ModifiedByName to 225; every other name, including
		/// Notes, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "StatusName" : return 50;
				case "ModifiedByName" : return 225;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked Local; any other name falls through to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// An unknown name throws here, unlike GetPropertyType, which hands unknown names to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientReferralHistoryUid": return "UNIQUEIDENTIFIER";
				case "ReferralTrackingStatusUid": return "UNIQUEIDENTIFIER";
				case "PatientProviderRelationshipUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "StatusName": return "VARCHAR";
				case "ModifiedByName": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientReferralHistoryUid": return typeof(Guid);
				case "ReferralTrackingStatusUid": return typeof(Guid);
				case "PatientProviderRelationshipUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "StatusName": return typeof(string);
				case "ModifiedByName": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "Notes": return typeof(string);
				case "Inactive": return typeof(bool);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// Only ReferralTrackingStatusUid carries relation info, and each call builds a new
				// instance; other names return null.
				case "ReferralTrackingStatusUid": return new RelationInfo(Factory, typeof(ListReferralTrackingStatus), typeof(ViewPatientOutboundReferralStatusHistory), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}

	#region Collections

    /// <summary>
    /// Typed facade over ObjectFactoryView that casts the base results to this view's entity and
    /// list types.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientOutboundReferralStatusHistoryFactory : ObjectFactoryView<ViewPatientOutboundReferralStatusHistory>
	{
		public ViewPatientOutboundReferralStatusHistoryFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Calls ReloadObject on the base with the key Guid and casts the result.
		/// </summary>
		public ViewPatientOutboundReferralStatusHistory ReplaceObject(Guid arg0)
		{
			return (ViewPatientOutboundReferralStatusHistory)base.ReloadObject(arg0);
		}
		public ViewPatientOutboundReferralStatusHistory FindObject(Guid arg0)
		{
			return (ViewPatientOutboundReferralStatusHistory)base.FindObject(arg0);
		}

		public IEntityObjectList<ViewPatientOutboundReferralStatusHistory> Find(Qualifier q) { return base.Find(q); }
		/// <summary>
		/// The format string and its parameters are turned into a Qualifier before the base Find
		/// runs.
		/// </summary>
		public IEntityObjectList<ViewPatientOutboundReferralStatusHistory> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given args through FindStoredProcedure and
		/// casts the returned list.
		/// </summary>
		public IEntityObjectList<ViewPatientOutboundReferralStatusHistory> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientOutboundReferralStatusHistory>)this.FindStoredProcedure(sSPName,args);
		}

		public IEntityObjectList<ViewPatientOutboundReferralStatusHistory> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientOutboundReferralStatusHistory>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the object context rather than the factory base class, then casts the
		/// returned list to this view's list type.
		/// </summary>
		public IEntityObjectList<ViewPatientOutboundReferralStatusHistory> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientOutboundReferralStatusHistory>)this.Context.ReplaceEntityList(sSPName,args);
		}
	}


	#endregion // Collections

	#region Relation classes

	#endregion


	#region VIEW-Only classes


	#endregion
}

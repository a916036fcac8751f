/*
 * Describes the RelAppointmentTypeProviderChecklist table to the Neo framework: its columns, its
 * primary key, its three parent relations and per-column metadata. The schema arrays are static
 * and shared by every instance, and they must stay in step with the string switches below.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations then links that table to
 * whichever parent tables are already in the same DataSet. Property metadata is looked up by
 * exact, case-sensitive column name, and each lookup has its own rule for unknown names (false,
 * -1, null, the base class or an exception).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelAppointmentTypeProviderChecklist's Class Map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAppointmentTypeProviderChecklistMap : EntityMap //Class
	{
		/// <summary>
		/// A null source gives an empty typed list; otherwise every item is copied into a new
		/// EntityObjectList of this entity type.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelAppointmentTypeProviderChecklist> aList = new EntityObjectList<RelAppointmentTypeProviderChecklist>();
			if (list != null)
				aList.AddRange(list);
			return aList;
		}
		public override Type ObjectType { get { return typeof(RelAppointmentTypeProviderChecklist); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelAppointmentTypeProviderChecklist>); } }

		#region IEntityMap Members
		/// <summary>
		/// The same table name is used as a literal in WriteRelations to find the child table, so
		/// both must change together.
		/// </summary>
		public override string TableName { get { return "RelAppointmentTypeProviderChecklist"; } }
		public override string[] PrimaryKeyColumns { get { return _pkcolumns; } }
		public override string[] Columns { get { return _columns; } }
		public override string[] Attributes { get { return _attributes; } }
		public override string[] Relations { get { return _relations; } }
		public override string[] LargeProperties { get { return _largeProperties; } }
		/// <summary>
		/// Both _classMaps and ClassMapColumn are null, so no subclass is chosen per row.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return _classMaps; } } //Class
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return _uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which matches the empty _uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return _extendedProperties; } }
		#endregion

		#region Relations
		/// <summary>
		/// Builds a new Hashtable on every call, with one entry per name in _relations. Each entry
		/// joins the parent's key column to the same-named foreign key column here. Hashtable.Add
		/// throws on a duplicate key, so each relation name must appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary _ht = new Hashtable(3);
			_ht.Add("AppointmentType", new RelationInfo(Factory, typeof(ListAppointmentType), typeof(RelAppointmentTypeProviderChecklist), "AppointmentTypeUid", "AppointmentTypeUid")); 
			_ht.Add("UIConfiguration", new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelAppointmentTypeProviderChecklist), "UIConfigurationUid", "UIConfigurationUid")); 
			_ht.Add("Person", new RelationInfo(Factory, typeof(Person), typeof(RelAppointmentTypeProviderChecklist), "PersonUid", "PersonUid")); 
			return _ht;
		}
		#endregion

		#region Schema Members
		private static readonly string[] _pkcolumns = new string[1] { "RelAppointmentTypeProviderChecklistUid" };
		/// <summary>
		/// _columns and _attributes list the same six names in the same order. A new column has to
		/// be added to both, to WriteBasicSchema and to each switch below.
		/// </summary>
		private static readonly string[] _columns = new string[6] { "RelAppointmentTypeProviderChecklistUid", "AppointmentTypeUid", "PersonUid", "UIConfigurationUid", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] _attributes = new string[6] { "RelAppointmentTypeProviderChecklistUid", "AppointmentTypeUid", "PersonUid", "UIConfigurationUid", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] _relations = new string[3] { "AppointmentType", "UIConfiguration", "Person" };
		private static readonly string[] _uniqueindexes = new string[0] ;
		private static readonly string[] _largeProperties = new string[0];
		private static readonly StringDictionary _extendedProperties = new StringDictionary();
		#endregion //Schema Members

		private static readonly IDictionary<object, Type> _classMaps = null; //Class

		/// <summary>
		/// Each new row gets a freshly generated Guid as its key value.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn.AllowDBNull is already true by default, so the explicit settings change
		/// nothing. UIConfigurationUid and LastModifiedDate also accept DBNull at the DataTable
		/// level, even though IsRequired reports them as required. Assigning PrimaryKey makes the
		/// key column non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dCol = table.Columns.Add("RelAppointmentTypeProviderChecklistUid", typeof(Guid));
			dCol.Unique = true;
			dCol = table.Columns.Add("AppointmentTypeUid", typeof(Guid));
			dCol.AllowDBNull = true;
			dCol = table.Columns.Add("PersonUid", typeof(Guid));
			dCol.AllowDBNull = true;
			dCol = table.Columns.Add("UIConfigurationUid", typeof(Guid));
			dCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dCol.AllowDBNull = true;
			dCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[1] { table.Columns["RelAppointmentTypeProviderChecklistUid"] };
		}

		/// <summary>
		/// Each block runs only if that relation name is not yet in the DataSet and the parent
		/// table is already loaded. Calling it again is therefore harmless, and a later call after
		/// a parent table appears adds the missing link. Relation names follow the pattern
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// The DataRelationCollection string indexer returns null when no relation has that
			// name, which is what makes this check work.
			if (table.DataSet.Relations["ListAppointmentType*RelAppointmentTypeProviderChecklist.AppointmentTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListAppointmentType"))
			{
				dr = table.DataSet.Relations.Add("ListAppointmentType*RelAppointmentTypeProviderChecklist.AppointmentTypeUid", 
					table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], 
					table.DataSet.Tables["RelAppointmentTypeProviderChecklist"].Columns["AppointmentTypeUid"]);
				// Changing a parent key leaves child rows as they are. Deleting a parent row in
				// the DataSet deletes its child rows here too.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListUIConfiguration*RelAppointmentTypeProviderChecklist.UIConfigurationUid"] == null
				&& table.DataSet.Tables.Contains("ListUIConfiguration"))
			{
				dr = table.DataSet.Relations.Add("ListUIConfiguration*RelAppointmentTypeProviderChecklist.UIConfigurationUid", 
					table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], 
					table.DataSet.Tables["RelAppointmentTypeProviderChecklist"].Columns["UIConfigurationUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Person*RelAppointmentTypeProviderChecklist.PersonUid"] == null
				&& table.DataSet.Tables.Contains("Person"))
			{
				dr = table.DataSet.Relations.Add("Person*RelAppointmentTypeProviderChecklist.PersonUid", 
					table.DataSet.Tables["Person"].Columns["PersonUid"], 
					table.DataSet.Tables["RelAppointmentTypeProviderChecklist"].Columns["PersonUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of _columns. For example, "PersonUid" returns true, while
		/// "personuid" and null return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in _columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		#region PropertyMaps
		/// <summary>
		/// AppointmentTypeUid and PersonUid fall through to the default, so only the key,
		/// UIConfigurationUid and LastModifiedDate are reported as required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
					return true;
				case "UIConfigurationUid":
					return true;
				case "LastModifiedByUid":
					return false;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name, listed or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
				case "AppointmentTypeUid":
				case "PersonUid":
				case "UIConfigurationUid":
				case "LastModifiedByUid":
				case "LastModifiedDate":
					return false;
				default:
					return false;
			}
		}

		/// <summary>
		/// Always false, consistent with the empty _largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Every column, and any unknown name, gets -1; the same holds for scale and precision
		/// below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) { 
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
				case "AppointmentTypeUid":
				case "PersonUid":
				case "UIConfigurationUid":
				case "LastModifiedByUid":
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
				case "AppointmentTypeUid":
				case "PersonUid":
				case "UIConfigurationUid":
				case "LastModifiedByUid":
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
				case "AppointmentTypeUid":
				case "PersonUid":
				case "UIConfigurationUid":
				case "LastModifiedByUid":
				case "LastModifiedDate":
					return -1;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked as stored in UTC; all other names get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentTypeUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentTypeProviderChecklistUid":
					return typeof(Guid);
				case "AppointmentTypeUid":
					return typeof(Guid);
				case "PersonUid":
					return typeof(Guid);
				case "UIConfigurationUid":
					return typeof(Guid);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching entry in
		/// GetRelationInfos. Columns without a parent, such as LastModifiedByUid, return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "AppointmentTypeUid")	
				return new RelationInfo(Factory, typeof(ListAppointmentType), typeof(RelAppointmentTypeProviderChecklist), "AppointmentTypeUid", "AppointmentTypeUid");
			if (propName == "UIConfigurationUid")	
				return new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelAppointmentTypeProviderChecklist), "UIConfigurationUid", "UIConfigurationUid");
			if (propName == "PersonUid")	
				return new RelationInfo(Factory, typeof(Person), typeof(RelAppointmentTypeProviderChecklist), "PersonUid", "PersonUid");
			return null;
		}
		/// <summary>
		/// No property of this entity has an XML root name, so every call throws, whatever name is
		/// passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			//Throw exception if somebody use this function for unknown property.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}

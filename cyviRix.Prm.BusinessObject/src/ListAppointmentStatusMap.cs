/*
 * Describes the ListAppointmentStatus table to the Neo entity framework: its columns with their
 * CLR and database types, which columns are required, size and precision limits, how primary keys
 * are made, and its eight relations to other tables. The framework reads these answers through the
 * overridden members, and several properties return the static arrays declared at the end of the
 * class as-is. GetRelationInfos and GetPropertyRelationInfo build RelationInfo objects for the
 * entity layer. WriteBasicSchema and WriteRelations build the matching ADO.NET DataTable columns,
 * key and DataRelations. When a column or relation is added, the column arrays, the schema method,
 * the type switches and the relation names all have to be updated together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Primary Key: AppointmentStatusUid
	/// </summary>
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAppointmentStatusMap : Neo.Framework.EntityMap
	{
        /// <summary>
        /// Wraps loose entities in a typed list. A null input yields an empty list rather than
        /// null, so callers can enumerate the result without checking it.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	    {
            EntityObjectList<ListAppointmentStatus> result = new EntityObjectList<ListAppointmentStatus>();
            
            if (list != null)
                result.AddRange(list);
            
            return result;
        }

		public override Type ObjectType
		{
			get
			{
				return typeof(ListAppointmentStatus);
			}
		}

		/// <summary>
		/// The list type has to be the same EntityObjectList&lt;ListAppointmentStatus&gt; that
		/// CreateEntityList builds, so the type reported here matches the instances the framework
		/// actually receives.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
                return typeof(EntityObjectList<ListAppointmentStatus>);
			}
		}

		/// <summary>
		/// WriteRelations does not use this property to find this table in the DataSet; it
		/// hard-codes the same string. The two values must change together.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListAppointmentStatus";
			}
		}

		/// <summary>
		/// This and the following array properties return the shared static arrays themselves, not
		/// copies, so one array serves every map instance and every caller.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the map as a plain table: not a view and not a UDF view. The three Custom*Command
		/// properties below report that no custom insert, update or delete commands are used.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

		/// <summary>
		/// Returns null, matching the null classMaps field, so no column is named for choosing
		/// among class maps.
		/// </summary>
		public override string ClassMapColumn
		{
			get 
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		

		
		/// <summary>
		/// Returns null for any index name, which is consistent with the empty uniqueindexes array
		/// returned by UniqueIndexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
					
			return null;
		}


		// Mapping properties
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}



		// Relation information
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 8 matches the eight entries added below. Each key also appears in
			// the relations array, and Hashtable.Add throws ArgumentException if a key is
			// repeated.
			IDictionary result = new Hashtable(8);

			// This is the only relation where this table is the child: ListAppointmentStatusType
			// is the parent through AppointmentStatusTypeUid. It is built without rule arguments,
			// and GetPropertyRelationInfo builds an identical RelationInfo for that column.
			result.Add("AppointmentStatusType", new RelationInfo(this.Factory, typeof(ListAppointmentStatusType), typeof(ListAppointmentStatus), "AppointmentStatusTypeUid", "AppointmentStatusTypeUid"));

			// From here on this table is the parent, linked by AppointmentStatusUid to each child
			// table or view. Rule.None is passed for both update and delete, matching the
			// constraint rules that WriteRelations sets.
			result.Add("AppointmentAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(Appointment), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("RelAppointmentHistoryAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(RelAppointmentHistory), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("RelGroupAppointmentPatientAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(RelGroupAppointmentPatient), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("ViewAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(ViewAppointment), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("ViewAppointmentWithGroupStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(ViewAppointmentWithGroup), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("ViewMessageFilterAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(ViewMessageFilter), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			result.Add("ViewVisitFilterAppointmentStatus", new RelationInfo(this.Factory, typeof(ListAppointmentStatus), typeof(ViewVisitFilter), "AppointmentStatusUid", "AppointmentStatusUid", Rule.None, Rule.None));

			return result;
		}



		// Factory methods
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is returned on each call rather than a shared one.
			return new NewGuidPkInitializer();
		}



		// Schema methods
		protected override void WriteBasicSchema(DataTable table)
		{
            
			// Reused for every added column. Its value only matters on the lines that set a flag
			// on the column just added.
			DataColumn column;
			
			// The key column is made unique here. The PrimaryKey assignment at the end looks it up
			// by the same name, so renaming it means changing both places.
			column = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid));
			column.Unique = true;
			
            // Only four columns have AllowDBNull set explicitly: this one, ExternalID, Notes and
            // LastModifiedByUid. They are exactly the physical columns that IsRequired does not
            // list.
            column = table.Columns.Add("AppointmentStatusTypeUid", typeof(System.Guid));
            column.AllowDBNull = true;
			
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			column = table.Columns.Add("Name", typeof(System.String));
			
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
			
			column = table.Columns.Add("Color", typeof(System.Int32));
			
			column = table.Columns.Add("ShowOnSchedule", typeof(System.Boolean));
			
			column = table.Columns.Add("ShowOnDesktop", typeof(System.Boolean));
			
			column = table.Columns.Add("ShowOnAppointmentQueue", typeof(System.Boolean));
			
			column = table.Columns.Add("ChargeCancelationFee", typeof(System.Boolean));
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
			
			// UserDefined is Int16 here and in GetPropertyType, while GetPropertyTypeName reports
			// TINYINT, so the DataTable column is wider than the reported database type.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			column = table.Columns.Add("IsCanceledStatus", typeof(System.Boolean));
			

			// PKC: AppointmentStatusUid
			table.PrimaryKey = new DataColumn[]{table.Columns["AppointmentStatusUid"]};
			
		}

		/// <summary>
		/// Adds one DataRelation per related table. Each is added only if no relation with that
		/// name exists yet and the other table is already in the DataSet, so the method can run
		/// again as more tables are loaded without throwing on a duplicate name. Names follow the
		/// pattern "Parent*Child.Column". Both ends are looked up by table name rather than through
		/// the table argument, so this table must be in the DataSet under the name
		/// ListAppointmentStatus.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		
			// ListAppointmentStatusType* - ListAppointmentStatus.AppointmentStatusTypeUid
			
			if (table.DataSet.Relations["ListAppointmentStatusType*ListAppointmentStatus.AppointmentStatusTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentStatusType"))
			{
				// Relations.Add with a parent and a child column also creates a foreign-key
				// constraint on the child column, which the next two lines adjust.
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatusType*ListAppointmentStatus.AppointmentStatusTypeUid", 
																	table.DataSet.Tables["ListAppointmentStatusType"].Columns["AppointmentStatusTypeUid"],
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusTypeUid"]);
																	
				// ADO.NET foreign-key constraints cascade updates and deletes by default. Setting
				// both rules to None stops a change to, or removal of, a parent row from rewriting
				// or deleting the child rows in the DataSet.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - Appointment.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*Appointment.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				// Same pattern as above, with this table as the parent. The remaining blocks
				// differ only in the child table name.
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*Appointment.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["Appointment"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - RelAppointmentHistory.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*RelAppointmentHistory.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("RelAppointmentHistory"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*RelAppointmentHistory.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["RelAppointmentHistory"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - RelGroupAppointmentPatient.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*RelGroupAppointmentPatient.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("RelGroupAppointmentPatient"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*RelGroupAppointmentPatient.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["RelGroupAppointmentPatient"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - ViewAppointment.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*ViewAppointment.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ViewAppointment"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*ViewAppointment.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["ViewAppointment"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - ViewAppointmentWithGroup.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*ViewAppointmentWithGroup.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*ViewAppointmentWithGroup.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - ViewMessageFilter.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*ViewMessageFilter.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilter"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*ViewMessageFilter.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["ViewMessageFilter"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// ListAppointmentStatus* - ViewVisitFilter.AppointmentStatusUid
			
			if (table.DataSet.Relations["ListAppointmentStatus*ViewVisitFilter.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ViewVisitFilter"))
			{
				DataRelation dataRelation = table.DataSet.Relations.Add("ListAppointmentStatus*ViewVisitFilter.AppointmentStatusUid", 
																	table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
																	table.DataSet.Tables["ViewVisitFilter"].Columns["AppointmentStatusUid"]);
																	
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		

		

		// Property methods
		public override bool HasColumn(string propName)
		{
		
			// Uses an exact, case-sensitive comparison against the physical columns. For example,
			// "Name" returns true while "name" returns false, and null returns false.
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
			
		}

		public override bool IsRequired(string propName)
		{
		
			// Lists the twelve columns that WriteBasicSchema does not explicitly mark nullable,
			// including the key. Any other name, known or unknown, returns false.
			switch (propName)
			{
				case "AppointmentStatusUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "Color": return true;
				case "ShowOnSchedule": return true;
				case "ShowOnDesktop": return true;
				case "ShowOnAppointmentQueue": return true;
				case "ChargeCancelationFee": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				case "IsCanceledStatus": return true;
			}
			return false;
			
		}

		/// <summary>
		/// No names are listed, so every property reads as not hidden. IsLargeProperty below
		/// likewise returns false for all names, matching the empty largeProperties array.
		/// </summary>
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
		/// Length limits exist only for the two VARCHAR columns: 25 for ExternalID and 50 for Name.
		/// Every other name, including Notes (TEXT), gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 50;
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

		/// <summary>
		/// Precision is a digit count for the integer columns. INTEGER holds up to 2147483647,
		/// which is ten digits, and TINYINT holds up to 255, which is three. Every other name gets
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		
			switch (propName)
			{
				case "DisplayOrder": return 10;
				case "Color": return 10;
				case "UserDefined": return 3;
			}
			return -1;
			
		}

		/// <summary>
		/// Every name, including LastModifiedDate, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each of the sixteen columns to a database type name. Unlike GetPropertyType, an
		/// unknown name throws ApplicationException instead of falling back to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		
			switch (propName)
			{
				case "AppointmentStatusUid": return "UNIQUEIDENTIFIER";
				case "AppointmentStatusTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "Notes": return "TEXT";
				case "Color": return "INTEGER";
				case "ShowOnSchedule": return "BIT";
				case "ShowOnDesktop": return "BIT";
				case "ShowOnAppointmentQueue": return "BIT";
				case "ChargeCancelationFee": return "BIT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				case "IsCanceledStatus": return "BIT";
			}
			throw new ApplicationException("Unable to find property " + propName);
			
		}

		/// <summary>
		/// These CLR types mirror the ones used in WriteBasicSchema. Unknown names are passed to
		/// the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
		
			switch (propName)
			{
				case "AppointmentStatusUid": return typeof(System.Guid);
				case "AppointmentStatusTypeUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "Notes": return typeof(System.String);
				case "Color": return typeof(System.Int32);
				case "ShowOnSchedule": return typeof(System.Boolean);
				case "ShowOnDesktop": return typeof(System.Boolean);
				case "ShowOnAppointmentQueue": return typeof(System.Boolean);
				case "ChargeCancelationFee": return typeof(System.Boolean);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				case "IsCanceledStatus": return typeof(System.Boolean);
			}
			return base.GetPropertyType(propName);
			
		}

		/// <summary>
		/// Only the foreign key AppointmentStatusTypeUid has relation info. It is built fresh on
		/// each call with the same arguments as the AppointmentStatusType entry in
		/// GetRelationInfos, and every other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		
			switch (propName)
			{
				case "AppointmentStatusTypeUid": return new RelationInfo(this.Factory, typeof(ListAppointmentStatusType), typeof(ListAppointmentStatus), "AppointmentStatusTypeUid", "AppointmentStatusTypeUid");
			}
			return null;
			
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
		
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
			
		}

		// Primary key columns
		private static readonly string[] pkcolumns = new string[] {"AppointmentStatusUid"};

		// Physical columns
		private static readonly string[] columns = new string[] {"AppointmentStatusUid", "AppointmentStatusTypeUid", "ExternalID", "Inactive", "Name", "DisplayOrder", "Notes", "Color", "ShowOnSchedule", "ShowOnDesktop", "ShowOnAppointmentQueue", "ChargeCancelationFee", "LastModifiedDate", "LastModifiedByUid", "UserDefined", "IsCanceledStatus"};

		// Attribute columns
		private static readonly string[] attributes = new string[] {"AppointmentStatusUid", "AppointmentStatusTypeUid", "ExternalID", "Inactive", "Name", "DisplayOrder", "Notes", "Color", "ShowOnSchedule", "ShowOnDesktop", "ShowOnAppointmentQueue", "ChargeCancelationFee", "LastModifiedDate", "LastModifiedByUid", "UserDefined", "IsCanceledStatus"};

		// Relations
		private static readonly string[] relations = new string[] {"AppointmentStatusType", "AppointmentAppointmentStatus", "RelAppointmentHistoryAppointmentStatus", "RelGroupAppointmentPatientAppointmentStatus", "ViewAppointmentStatus", "ViewAppointmentWithGroupStatus", "ViewMessageFilterAppointmentStatus", "ViewVisitFilterAppointmentStatus"};

		// Indices
		private static readonly string[] uniqueindexes = new string[] {};

		// Large properties
		private static readonly string[] largeProperties = new string[] {};

		// Mapping properties
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null rather than an empty dictionary. ClassMaps returns it as-is, and it pairs with the
		/// null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}

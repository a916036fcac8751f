namespace cyviRix.Prm.BusinessObject
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Collections.Specialized;
	using SqlProvider = Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	using Neo;
	using Neo.Core;
    using FW=Neo.Framework;

	#endregion

	/// <summary>Neo.Framework.EntityMap for the ViewPatientRecall database view.</summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientRecallMap : FW.EntityMap
	{
		#region implemented abstract members of Neo.Framework.EntityMap

		public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// The list is typed to ViewPatientRecall, so every item passed in has to be a
			// ViewPatientRecall; a null input gives an empty list rather than an error.
			FW.EntityObjectList<ViewPatientRecall> eolist = new FW.EntityObjectList<ViewPatientRecall>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		/// <summary>gets the Type of the mapped object</summary>
		public override Type ObjectType
		{
			get { return typeof(ViewPatientRecall); }
		}

		/// <summary>
		/// This must stay in step with CreateEntityList, which builds exactly this list type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(FW.EntityObjectList<ViewPatientRecall>); }
		}

		/// <summary>The name of the table
		/// by the ViewPatientRecall table</summary>
		public override string TableName
		{
			// This must match the view's name in the database, because it is also used as the lock
			// key by entity code built on this map.
			get { return "ViewPatientRecall"; }
		}

		/// <summary>The names of the primary key columns of the ViewPatientRecall table</summary>
		public override string[] PrimaryKeyColumns
		{
			// A view has no real key, so PatientRecallUid is treated as unique here;
			// WriteBasicSchema enforces the same on the DataTable, and duplicate rows from the
			// view would break loading.
			get { return s_pkcolumns; }
		}

		/// <summary>The names of the columns of the 
		/// by the ViewPatientRecall table</summary>
		public override string[] Columns
		{
			get { return s_columns; }
		}

		public override string[] Attributes
		{
			get { return s_attributes; }
		}

		public override string[] Relations
		{
			get { return s_relations; }
		}

		public override string[] LargeProperties
		{
			get { return s_largeProperties; }
		}

        /// <summary>
        /// This is always null because ClassMapColumn is null, meaning this view maps to a single
        /// type with no inheritance.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>Get whether the table is a database view.</summary>
		public override bool IsView
		{
			// This is always true, so the map is read-only and the custom insert, update and
			// delete flags below are never needed.
			get { return true; }
		}

		/// <summary>Gets a value indicating whether the database import or export for the 
		/// table respectively the view is to be performed as UDF.</summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>The suffix for the database to be used (if any)</summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>The name of the column the discriminates for object inheritance, 
		/// i.e. the friendly name of the Type (use it instead of the System.Type full qualified name)</summary>
		public override string ClassMapColumn
		{
			// Null means there is no discriminator column, so every row becomes a
			// ViewPatientRecall.
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return s_uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This returns null for any name, which agrees with s_uniqueindexes being empty.
			return null;
		}

		/// <summary>Gets an instance of a StringDictionary object that contains
		/// the database extended properties of the ViewPatientRecall.</summary>
		public override StringDictionary ExtendedProperties
		{
			get { return s_extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
            // This is always empty, matching the empty s_relations and GetPropertyRelationInfo
            // returning null.
            System.Collections.IDictionary ri = new System.Collections.Hashtable(0);
            
			return ri;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the initializer of the entity primary key.
		/// </summary>
		/// <returns>The pk initializer to be used for entity objects for the ViewPatientRecall table</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// This only takes effect if the framework creates new objects; rows read from the view
			// bring their own PatientRecallUid.
			return new FW.NewGuidPkInitializer();
		}

		/// <summary>Creates the schema for the database</summary>
		/// <param name="table">The database schema to build upon</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// Create basic (non-inheritable) columns    
			col = table.Columns.Add("PatientRecallUid", typeof(Guid));
			// Setting Unique here agrees with the primary key set at the end of this method, so
			// two rows with the same PatientRecallUid raise a constraint error when they are
			// loaded.
			col.Unique = true;

			col = table.Columns.Add("PatientUid", typeof(Guid));

			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("NotificationUserUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("RecallTypeUid", typeof(Guid));

			col = table.Columns.Add("NotificationMethodUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("AppointmentUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("OriginVisitUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("VisitUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("HMRuleUid", typeof(Guid));
			col.AllowDBNull = true;

			// Columns without AllowDBNull must always be filled by the view; this set must match
			// the cases in IsRequired.
			col = table.Columns.Add("CreateDateTime", typeof(DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("PatientName", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("NotificationUserName", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("ProviderName", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("RecallType", typeof(string));

			// These date-only columns are DATE in GetPropertyTypeName and NeoDate in
			// GetPropertyType, even though the DataTable stores them as DateTime.
			col = table.Columns.Add("DateNotified", typeof(DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("DateDue", typeof(DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("DateSatisfied", typeof(DateTime));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("HMRule", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PreferredContactMethod", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("ContactMethod", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PatientWebAccess", typeof(bool));

			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;

			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			col = table.Columns.Add("Inactive", typeof(bool));

			col = table.Columns.Add("PhoneType1", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone1", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PhoneType2", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone2", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PhoneType3", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone3", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PhoneType4", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Phone4", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PrimaryAddress1", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PrimaryAddress2", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PrimaryCity", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PrimaryState", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PrimaryZip", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("SecondaryAddress1", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("SecondaryAddress2", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("SecondaryCity", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("SecondaryState", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("SecondaryZip", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Email1", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("Email2", typeof(string));
			col.AllowDBNull = true;

			// PatientConditionNames and PatientProgramNames are required, but their Uid lists may
			// be null.
			col = table.Columns.Add("PatientConditionNames", typeof(string));

			col = table.Columns.Add("PatientConditionUids", typeof(string));
			col.AllowDBNull = true;

			col = table.Columns.Add("PatientProgramNames", typeof(string));

			col = table.Columns.Add("PatientProgramUids", typeof(string));
			col.AllowDBNull = true;

            // Define inheritable primary key columns
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientRecallUid"] };
		}

		/// <summary>Checks if a particular property exists in the table.</summary>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>if the property specified by propName exists in the table.</returns>
		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive, exact match against s_columns; about 51 entries
			// are scanned on each call.
			foreach (string s in Columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>Checks if a particular column is required (not a nullable column)</summary>
		/// <remarks>Only properties that exist as columns should be required.</remarks>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>if the column cannot have NULL as value in the table.</returns>
		public override bool IsRequired(string propName)
		{
			// These cases must be the same set as the columns added above without AllowDBNull; any
			// other name, including one that is not a column, gives false.
			switch (propName)
			{
				case "PatientRecallUid":
					return true;
				case "PatientUid":
					return true;
				case "RecallTypeUid":
					return true;
				case "RecallType":
					return true;
				case "PatientWebAccess":
					return true;
				case "LastModifiedDate":
					return true;
				case "Inactive":
					return true;
				case "PatientConditionNames":
					return true;
				case "PatientProgramNames":
					return true;
				default:
					return false;
			}
		}

		/// <summary>Checks if a particular property is hidden.</summary>
		public override bool IsHidden(string propName)
		{
			return false;  
		}

		/// <summary>Checks if a particular property is stored outside changed in the table.
		/// The fields needs to be stored in tables if saved and needs to be loaded with the object.</summary>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>if the column is considered a large column in the table.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>Read the max length of a column</summary>
		/// <param name="propName">The name of the property in the object</param>
		/// <returns>-1 if not a column, otherwise an int value greater then 0 is read from the database schema</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// These lengths should match the view's column sizes. Columns typed TEXT or NVARCHAR,
			// along with non-string columns, fall through to -1.
			switch (propName)
			{
				case "PatientName":
					return 225;
				case "NotificationUserName":
					return 225;
				case "ProviderName":
					return 225;
				case "RecallType":
					return 50;
				case "Name":
					return 100;
				case "HMRule":
					return 100;
				case "PreferredContactMethod":
					return 50;
				case "ContactMethod":
					return 50;
				case "PhoneType1":
					return 100;
				case "Phone1":
					return 50;
				case "PhoneType2":
					return 100;
				case "Phone2":
					return 50;
				case "PhoneType3":
					return 100;
				case "Phone3":
					return 50;
				case "PhoneType4":
					return 100;
				case "Phone4":
					return 50;
				case "PrimaryAddress1":
					return 100;
				case "PrimaryAddress2":
					return 100;
				case "PrimaryCity":
					return 100;
				case "PrimaryState":
					return 100;
				case "PrimaryZip":
					return 100;
				case "SecondaryAddress1":
					return 100;
				case "SecondaryAddress2":
					return 100;
				case "SecondaryCity":
					return 100;
				case "SecondaryState":
					return 100;
				case "SecondaryZip":
					return 100;
				case "Email1":
					return 100;
				case "Email2":
					return 100;
				default:
					return -1;
			}
		}

		/// <summary>Read the Scale of a column</summary>
		/// <param name="propName">The name of the property in the object</param>
		/// <returns>-1 if not a column, otherwise an int value greater then 0 is read from the database schema</returns>
		public override int GetPropertyScale(string propName)
		{
			// The default returns -1 for every name, since the view has no decimal columns.
			switch (propName)
			{
				default:
				return -1;
			}
		}

		/// <summary>Read the Scale of a column</summary>
		/// <param name="propName">The name of the property in the object</param>
		/// <returns>-1 if not a column, otherwise an int value greater then 0 is read from the database schema</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only these two are full date-time values; DateNotified, DateDue and
				// DateSatisfied are date-only and fall to NotDefined.
				case "CreateDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>Returns a as a string the schema type of the property in the table.</summary>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>A as a string value the schema type of the property in the table.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike the other lookups, an unknown name throws here instead of returning a
			// sentinel value, so callers must pass real column names.
			switch (propName)
			{
				case "PatientRecallUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "NotificationUserUid":
					return "UNIQUEIDENTIFIER";
				case "RecallTypeUid":
					return "UNIQUEIDENTIFIER";
				case "NotificationMethodUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "OriginVisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "CreateDateTime":
					return "DATETIME";
				case "PatientName":
					return "VARCHAR";
				case "NotificationUserName":
					return "VARCHAR";
				case "ProviderName":
					return "VARCHAR";
				case "RecallType":
					return "VARCHAR";
				case "DateNotified":
					return "DATE";
				case "DateDue":
					return "DATE";
				case "DateSatisfied":
					return "DATE";
				case "Name":
					return "VARCHAR";
				case "HMRule":
					return "VARCHAR";
				case "PreferredContactMethod":
					return "VARCHAR";
				case "ContactMethod":
					return "VARCHAR";
				case "PatientWebAccess":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "Inactive":
					return "BIT";
				case "PhoneType1":
					return "VARCHAR";
				case "Phone1":
					return "VARCHAR";
				case "PhoneType2":
					return "VARCHAR";
				case "Phone2":
					return "VARCHAR";
				case "PhoneType3":
					return "VARCHAR";
				case "Phone3":
					return "VARCHAR";
				case "PhoneType4":
					return "VARCHAR";
				case "Phone4":
					return "VARCHAR";
				case "PrimaryAddress1":
					return "VARCHAR";
				case "PrimaryAddress2":
					return "VARCHAR";
				case "PrimaryCity":
					return "VARCHAR";
				case "PrimaryState":
					return "VARCHAR";
				case "PrimaryZip":
					return "VARCHAR";
				case "SecondaryAddress1":
					return "VARCHAR";
				case "SecondaryAddress2":
					return "VARCHAR";
				case "SecondaryCity":
					return "VARCHAR";
				case "SecondaryState":
					return "VARCHAR";
				case "SecondaryZip":
					return "VARCHAR";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "PatientConditionNames":
					return "NVARCHAR";
				case "PatientConditionUids":
					return "NVARCHAR";
				case "PatientProgramNames":
					return "NVARCHAR";
				case "PatientProgramUids":
					return "NVARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>Read the type of a column</summary>
		/// <param name="propName">The name of the property in the object</param>
		/// <returns>null if not a column, otherwise an typeof flag is returned.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientRecallUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "NotificationUserUid":
					return typeof(Guid);
				case "RecallTypeUid":
					return typeof(Guid);
				case "NotificationMethodUid":
					return typeof(Guid);
				case "AppointmentUid":
					return typeof(Guid);
				case "OriginVisitUid":
					return typeof(Guid);
				case "VisitUid":
					return typeof(Guid);
				case "HMRuleUid":
					return typeof(Guid);
				case "CreateDateTime":
					return typeof(DateTime);
				case "PatientName":
					return typeof(string);
				case "NotificationUserName":
					return typeof(string);
				case "ProviderName":
					return typeof(string);
				case "RecallType":
					return typeof(string);
				case "DateNotified":
					// These return NeoDate rather than DateTime, to match their DATE schema type.
					return typeof(NeoDate);
				case "DateDue":
					return typeof(NeoDate);
				case "DateSatisfied":
					return typeof(NeoDate);
				case "Name":
					return typeof(string);
				case "HMRule":
					return typeof(string);
				case "PreferredContactMethod":
					return typeof(string);
				case "ContactMethod":
					return typeof(string);
				case "PatientWebAccess":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "Inactive":
					return typeof(bool);
				case "PhoneType1":
					return typeof(string);
				case "Phone1":
					return typeof(string);
				case "PhoneType2":
					return typeof(string);
				case "Phone2":
					return typeof(string);
				case "PhoneType3":
					return typeof(string);
				case "Phone3":
					return typeof(string);
				case "PhoneType4":
					return typeof(string);
				case "Phone4":
					return typeof(string);
				case "PrimaryAddress1":
					return typeof(string);
				case "PrimaryAddress2":
					return typeof(string);
				case "PrimaryCity":
					return typeof(string);
				case "PrimaryState":
					return typeof(string);
				case "PrimaryZip":
					return typeof(string);
				case "SecondaryAddress1":
					return typeof(string);
				case "SecondaryAddress2":
					return typeof(string);
				case "SecondaryCity":
					return typeof(string);
				case "SecondaryState":
					return typeof(string);
				case "SecondaryZip":
					return typeof(string);
				case "Email1":
					return typeof(string);
				case "Email2":
					return typeof(string);
				case "PatientConditionNames":
					return typeof(string);
				case "PatientConditionUids":
					return typeof(string);
				case "PatientProgramNames":
					return typeof(string);
				case "PatientProgramUids":
					return typeof(string);
				default:
					// Names not listed here, such as relation names, are left to the base class.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>Read the relation info of a property. This relation info is to be used
		/// in the EntityObjectFactory in code generation in the object layer to returns the
		/// whole foreign key row as a Type relatedRow.</summary>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>A  as a RelationInfo value of the relation, or null if the 
		/// property is not a column but a reverse relation.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}


		/// <summary>Returns the root xml element to be used for the particular property
		/// if it is to be serialized as a part of an entity xml serialization.</summary>
		/// <param name="propName">The name of the property in the object.</param>
		/// <returns>A as a string value the root xml element.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, including real columns, so this entity cannot be
			// serialized to XML by property.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region Constants

		private static readonly string[] s_pkcolumns = new string[] {
			"PatientRecallUid"
		};

		/// <summary>
		/// The order and content must stay the same as s_attributes and the columns added in
		/// WriteBasicSchema; HasColumn depends on this list.
		/// </summary>
		private static readonly string[] s_columns = new string[] {
			"PatientRecallUid",
			"PatientUid",
			"ProviderUid",
			"NotificationUserUid",
			"RecallTypeUid",
			"NotificationMethodUid",
			"AppointmentUid",
			"OriginVisitUid",
			"VisitUid",
			"HMRuleUid",
			"CreateDateTime",
			"PatientName",
			"NotificationUserName",
			"ProviderName",
			"RecallType",
			"DateNotified",
			"DateDue",
			"DateSatisfied",
			"Name",
			"HMRule",
			"PreferredContactMethod",
			"ContactMethod",
			"PatientWebAccess",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"Inactive",
			"PhoneType1",
			"Phone1",
			"PhoneType2",
			"Phone2",
			"PhoneType3",
			"Phone3",
			"PhoneType4",
			"Phone4",
			"PrimaryAddress1",
			"PrimaryAddress2",
			"PrimaryCity",
			"PrimaryState",
			"PrimaryZip",
			"SecondaryAddress1",
			"SecondaryAddress2",
			"SecondaryCity",
			"SecondaryState",
			"SecondaryZip",
			"Email1",
			"Email2",
			"PatientConditionNames",
			"PatientConditionUids",
			"PatientProgramNames",
			"PatientProgramUids",
		};

		private static readonly string[] s_attributes = new string[] {
			"PatientRecallUid",
			"PatientUid",
			"ProviderUid",
			"NotificationUserUid",
			"RecallTypeUid",
			"NotificationMethodUid",
			"AppointmentUid",
			"OriginVisitUid",
			"VisitUid",
			"HMRuleUid",
			"CreateDateTime",
			"PatientName",
			"NotificationUserName",
			"ProviderName",
			"RecallType",
			"DateNotified",
			"DateDue",
			"DateSatisfied",
			"Name",
			"HMRule",
			"PreferredContactMethod",
			"ContactMethod",
			"PatientWebAccess",
			"Notes",
			"LastModifiedByUid",
			"LastModifiedDate",
			"Inactive",
			"PhoneType1",
			"Phone1",
			"PhoneType2",
			"Phone2",
			"PhoneType3",
			"Phone3",
			"PhoneType4",
			"Phone4",
			"PrimaryAddress1",
			"PrimaryAddress2",
			"PrimaryCity",
			"PrimaryState",
			"PrimaryZip",
			"SecondaryAddress1",
			"SecondaryAddress2",
			"SecondaryCity",
			"SecondaryState",
			"SecondaryZip",
			"Email1",
			"Email2",
			"PatientConditionNames",
			"PatientConditionUids",
			"PatientProgramNames",
			"PatientProgramUids",
		};

		private static readonly string[] s_relations = new string[] {
		};

		private static readonly string[] s_uniqueindexes = new string[] {
		};

		private static readonly string[] s_largeProperties = new string[] {
		};

		private static readonly StringDictionary s_extendedProperties = new StringDictionary();
        /// <summary>
        /// This stays null, in line with ClassMapColumn being null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		#endregion
	}
} // end of namespace

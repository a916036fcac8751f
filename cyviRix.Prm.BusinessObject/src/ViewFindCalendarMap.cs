/*
 * Describes how the read-only ViewFindCalendar view maps to entities. It holds the column, key and
 * relation lists, the DataTable schema and the per-property metadata. The framework reads the
 * static arrays through the overridden properties. WriteBasicSchema builds the table, and
 * WriteRelations then links it to a RelCalendarCalendarTemplateHead table when one is present in
 * the same DataSet. The property lookups are switch statements on the column name. Most of them
 * return a default such as false, -1 or null for unknown names, but GetPropertyTypeName and
 * GetXmlPropertyRootName throw instead.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region Map

	[ExcludeFromCodeCoverage]
	public class ViewFindCalendarMap : EntityMap
	{
		/// <summary>
		/// Returns a typed list holding the given entities. A null input gives an empty list, not
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindCalendar> elist = new EntityObjectList<ViewFindCalendar>();

			if (list != null)
			{
				elist.AddRange(list);
			}
			return elist;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ViewFindCalendar); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindCalendar>); }
		}

		public override string TableName
		{
			get { return "ViewFindCalendar"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps 
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the map as describing a view, not a table, while the three Custom*Command flags
		/// stay false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		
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

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns null because there is no discriminator column. classMaps is null for the same
		/// reason.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		/// <summary>
		/// The single-column primary key. It matches the PrimaryKey that WriteBasicSchema sets and
		/// the key passed to the factory's lookups.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "CalendarUid" };

		/// <summary>
		/// The 17 view columns. HasColumn searches this array, and attributes lists the same names
		/// in the same order.
		/// </summary>
		static readonly string[] columns = new string[] { "CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Inactive", "TimeZone", "LastModifiedDate", "LastModifiedByUid" };

		static readonly string[] attributes = new string[] { "CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Inactive", "TimeZone", "LastModifiedDate", "LastModifiedByUid" };

		static readonly string[] relations = new string[] { "RelCalendarCalendarTemplateHeadCalendar" };

		static readonly string[] uniqueindexes = new string[] {  };

		static readonly string[] largeProperties = new string[] {  };

        static readonly StringDictionary extendedProperties = new StringDictionary();

		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Builds the relation table. Its single entry joins CalendarUid to CalendarUid, and
        /// Rule.None for both update and delete means changes do not cascade to the child rows.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relInfos = new System.Collections.Hashtable(1);

            relInfos.Add("RelCalendarCalendarTemplateHeadCalendar", new RelationInfo(Factory, typeof(ViewFindCalendar), typeof(RelCalendarCalendarTemplateHead), "CalendarUid", "CalendarUid", Rule.None, Rule.None));

            return relInfos;
        }

        /// <summary>
        /// Returns a new initializer on each call. Going by its type name, it gives new rows a
        /// fresh Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. CalendarUid is marked unique
        /// and then becomes the primary key once every column exists.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("CalendarUid", typeof(System.Guid));
 			col.Unique = true;

            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add("Name", typeof(string));

            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add("PatientCenterUid", typeof(System.Guid));
            col.AllowDBNull = true;

            // StartTime and EndTime are SMALLINT in the database, which gives the Int16 type here.
            col = table.Columns.Add("StartTime", typeof(System.Int16));

            col = table.Columns.Add("EndTime", typeof(System.Int16));

            // DisplayInterval and BookingLevel are TINYINT in the database but are held as Int16,
            // because Int16 can hold every TINYINT value (0 to 255).
            col = table.Columns.Add("DisplayInterval", typeof(System.Int16));

            col = table.Columns.Add("BookingLevel", typeof(System.Int16));

            col = table.Columns.Add("DefaultProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("DisplayProviderName", typeof(System.Boolean));

            col = table.Columns.Add("DefaultServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("AllowPatientRequest", typeof(System.Boolean));

            col = table.Columns.Add("Inactive", typeof(System.Boolean));

            col = table.Columns.Add("TimeZone", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["CalendarUid"] };
        }

		/// <summary>
		/// The relation is added only once, checked by its name, and only if the child table is
		/// already in the DataSet. If the child table is loaded later, this method must run again
		/// to create the link.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
            if (table.DataSet.Relations["ViewFindCalendar*RelCalendarCalendarTemplateHead.CalendarUid"] == null && table.DataSet.Tables.Contains("RelCalendarCalendarTemplateHead"))
            {
                DataRelation rel1 = table.DataSet.Relations.Add("ViewFindCalendar*RelCalendarCalendarTemplateHead.CalendarUid", table.DataSet.Tables["ViewFindCalendar"].Columns["CalendarUid"], table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarUid"]);
                // Rule.None keeps the DataSet from cascading key changes or deletes from a
                // calendar row to its template rows, which matches the relation info above.
                rel1.ChildKeyConstraint.UpdateRule = Rule.None;
                rel1.ChildKeyConstraint.DeleteRule = Rule.None;
            }
		}

		#region Property info operations

		/// <summary>
		/// A linear, case-sensitive scan of the columns array. For example, "calendaruid" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The ten non-nullable columns. These are the same ones WriteBasicSchema leaves without an
		/// explicit AllowDBNull setting.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CalendarUid": return true;
				case "Name": return true;
				case "StartTime": return true;
				case "EndTime": return true;
				case "DisplayInterval": return true;
				case "BookingLevel": return true;
				case "DisplayProviderName": return true;
				case "AllowPatientRequest": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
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
		/// Character limits for the VARCHAR columns. For example, Name allows 255 characters, and
		/// -1 means no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 255;
				case "TimeZone": return 30;
			}

			return -1 ;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}

			return -1 ;
		}

		/// <summary>
		/// StartTime and EndTime get 5 digits, matching SMALLINT's 32767. DisplayInterval and
		/// BookingLevel get 3 digits, matching TINYINT's 255. All other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "StartTime": return 5;
				case "EndTime": return 5;
				case "DisplayInterval": return 3;
				case "BookingLevel": return 3;
			}

			return -1 ;
		}

        /// <summary>
        /// Only LastModifiedDate is treated as local time. Every other name, including names not in
        /// the view, defaults to Utc.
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
		/// Gives the SQL Server type name of each column. Unlike GetPropertyType, an unknown name
		/// throws here instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CalendarUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "PatientCenterUid": return "UNIQUEIDENTIFIER";
				case "StartTime": return "SMALLINT";
				case "EndTime": return "SMALLINT";
				case "DisplayInterval": return "TINYINT";
				case "BookingLevel": return "TINYINT";
				case "DefaultProviderUid": return "UNIQUEIDENTIFIER";
				case "DisplayProviderName": return "BIT";
				case "DefaultServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "AllowPatientRequest": return "BIT";
				case "Inactive": return "BIT";
				case "TimeZone": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gives the .NET type of each column, in line with WriteBasicSchema. Unknown names are
		/// passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CalendarUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "PatientCenterUid": return typeof(Guid);
				case "StartTime": return typeof(short);
				case "EndTime": return typeof(short);
				case "DisplayInterval": return typeof(short);
				case "BookingLevel": return typeof(short);
				case "DefaultProviderUid": return typeof(Guid);
				case "DisplayProviderName": return typeof(bool);
				case "DefaultServiceSiteUid": return typeof(Guid);
				case "AllowPatientRequest": return typeof(bool);
				case "Inactive": return typeof(bool);
				case "TimeZone": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
			}

			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}

			return null ;
		}

		/// <summary>
		/// Throws for any name, since no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}

	#endregion
}

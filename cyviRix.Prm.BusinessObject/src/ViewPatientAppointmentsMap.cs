/*
 * Describes the ViewPatientAppointments view to the Neo framework: its table name, the 24 column
 * names, the two-column primary key, CLR and SQL types, size limits and date handling.
 * WriteBasicSchema builds the DataTable columns that ViewPatientAppointmentsBase reads by name. A
 * column renamed here must also be renamed in the entity's getters, IsDBNullValue and GetProperty.
 * The map marks itself as a view with no relations, class maps, unique indexes or large
 * properties. It answers per-property questions through switch statements keyed on exact column
 * names.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// The metadata map for ViewPatientAppointments.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientAppointmentsMap : EntityMap
	{
		#region Constants

		#endregion

		#region Schema

		/// <summary>
		/// Copies the given entities into a new typed list. A null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPatientAppointments> output = new EntityObjectList<ViewPatientAppointments>();
			if (list != null)
				output.AddRange(list);
			return output;
		}
		
		public override Type ObjectType 
		{ 
			get { return typeof(ViewPatientAppointments); }
		}

		public override Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<ViewPatientAppointments>); }
		}
		
		public override string TableName
		{
			get { return "ViewPatientAppointments"; }
		}

		/// <summary>
		/// Key order matters here. The factory builds key arrays as AppointmentUid then PatientUid
		/// to match this array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"AppointmentUid",
			"PatientUid",
		};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The same 24 names, in the same order, as attributes. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
						"AppointmentUid",
						"PatientUid",
						"Reason",
						"StartDateTime",
						"EndDateTime",
						"TimeZone",
						"AppointmentTypeUid",
						"AppointmentType",
						"AppointmentTypeColor",
						"AppointmentStatusUid",
						"AppointmentStatus",
						"IsCanceledStatus",
						"AppointmentStatusColor",
						"CalendarUid",
						"Calendar",
						"VisitUid",
						"ProviderUid",
						"Provider",
						"BillingProviderUid",
						"BillingProvider",
						"ServiceSiteUid",
						"ServiceSite",
						"FinancialCenterUid",
						"FinancialCenter",
		};

		/// <summary>
		/// Mirrors columns entry for entry, so every property name equals its column name.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
						"AppointmentUid",
						"PatientUid",
						"Reason",
						"StartDateTime",
						"EndDateTime",
						"TimeZone",
						"AppointmentTypeUid",
						"AppointmentType",
						"AppointmentTypeColor",
						"AppointmentStatusUid",
						"AppointmentStatus",
						"IsCanceledStatus",
						"AppointmentStatusColor",
						"CalendarUid",
						"Calendar",
						"VisitUid",
						"ProviderUid",
						"Provider",
						"BillingProviderUid",
						"BillingProvider",
						"ServiceSiteUid",
						"ServiceSite",
						"FinancialCenterUid",
						"FinancialCenter",
		};

		/// <summary>
		/// Empty. GetRelationInfos and GetPropertyRelationInfo also report no relations.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
		};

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

		private static readonly string[] uniqueindexes = new string[]
		{
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Empty. Because the field is static, every map instance shares this one dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null, matching the null ClassMapColumn below.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		#endregion

		#region Map Methods

		/// <summary>
		/// True marks the source as a view. The custom insert, update and delete flags below are
		/// all false.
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
			get { return @""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes;	}
		}

		/// <summary>
		/// Returns null for any name, in line with the empty uniqueindexes array.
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
		/// Returns an empty table, since relations lists no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary d = new Hashtable(0);
			return d;
		}

		/// <summary>
		/// New key values come from NewGuidPkInitializer, which matches the Guid type of both key
		/// columns.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the columns for the DataTable that will hold the Properties for the Object.
		/// </summary>
		/// <param name="table">The DataTable that will hold the Object.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Each column is added with its CLR type and AllowDBNull = true. AppointmentUid,
			// CalendarUid and FinancialCenterUid are the exceptions: they have no AllowDBNull
			// line, and IsRequired reports these three as required.
			DataColumn col = null;
			#region Col: AppointmentUid
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			#endregion
			
			#region Col: PatientUid
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: Reason
			col = table.Columns.Add("Reason", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: StartDateTime
			col = table.Columns.Add("StartDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: EndDateTime
			col = table.Columns.Add("EndDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: TimeZone
			col = table.Columns.Add("TimeZone", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentTypeUid
			col = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentType
			col = table.Columns.Add("AppointmentType", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentTypeColor
			col = table.Columns.Add("AppointmentTypeColor", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentStatusUid
			col = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentStatus
			col = table.Columns.Add("AppointmentStatus", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: IsCanceledStatus
			col = table.Columns.Add("IsCanceledStatus", typeof(System.Boolean));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: AppointmentStatusColor
			col = table.Columns.Add("AppointmentStatusColor", typeof(System.Int32));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: CalendarUid
			col = table.Columns.Add("CalendarUid", typeof(System.Guid));
			#endregion
			
			#region Col: Calendar
			col = table.Columns.Add("Calendar", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: VisitUid
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: ProviderUid
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: Provider
			col = table.Columns.Add("Provider", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: BillingProviderUid
			col = table.Columns.Add("BillingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: BillingProvider
			col = table.Columns.Add("BillingProvider", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: ServiceSiteUid
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: ServiceSite
			col = table.Columns.Add("ServiceSite", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			
			#region Col: FinancialCenterUid
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			#endregion
			
			#region Col: FinancialCenter
			col = table.Columns.Add("FinancialCenter", typeof(System.String));
			col.AllowDBNull = true;
			#endregion
			#region Primary Key Constraint
			// The key combines AppointmentUid and PatientUid in pkcolumns order. The next line
			// sets PatientUid's AllowDBNull again after this assignment.
			table.PrimaryKey = new DataColumn[2] {
				table.Columns["AppointmentUid"], // PK1
				table.Columns["PatientUid"], // PK2
			};
			table.Columns["PatientUid"].AllowDBNull = true;
			#endregion
		}
			
		/// <summary>
		/// Does a linear, ordinal, case-sensitive match against columns. For example,
		/// "appointmentuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only these three names are required. Every other name, unknown ones included, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AppointmentUid": return true;
				case "CalendarUid": return true;
				case "FinancialCenterUid": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Gives character limits for the text columns. For example, AppointmentTypeColor allows 6
		/// characters. Any other name, including Reason (typed TEXT) and every Guid column, returns
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "TimeZone": return 30;
				case "AppointmentType": return 50;
				case "AppointmentTypeColor": return 6;
				case "AppointmentStatus": return 50;
				case "Calendar": return 255;
				case "Provider": return 250;
				case "BillingProvider": return 250;
				case "ServiceSite": return 50;
				case "FinancialCenter": return 255;
			}
			return -1;
		}


		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only AppointmentStatusColor has a precision. It is 10, the digit count of Int32.MaxValue
		/// (2147483647). All other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "AppointmentStatusColor": return 10;
			}
			return -1;
		}

		/// <summary>
		/// Marks StartDateTime and EndDateTime as Local; these are the same two properties the
		/// entity converts with ToLocalTime. Every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "StartDateTime": return DateTimeBehavior.Local; 
				case "EndDateTime": return DateTimeBehavior.Local; 
			}
			return DateTimeBehavior.None;
		}
		#region Custom Member Access

		/// <summary>
		/// Returns the SQL type name for each column. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName (string propName)
		{
			switch(propName)
			{
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "Reason": return "TEXT";
				case "StartDateTime": return "DATETIME";
				case "EndDateTime": return "DATETIME";
				case "TimeZone": return "VARCHAR";
				case "AppointmentTypeUid": return "UNIQUEIDENTIFIER";
				case "AppointmentType": return "VARCHAR";
				case "AppointmentTypeColor": return "CHAR";
				case "AppointmentStatusUid": return "UNIQUEIDENTIFIER";
				case "AppointmentStatus": return "VARCHAR";
				case "IsCanceledStatus": return "BIT";
				case "AppointmentStatusColor": return "INTEGER";
				case "CalendarUid": return "UNIQUEIDENTIFIER";
				case "Calendar": return "VARCHAR";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "Provider": return "VARCHAR";
				case "BillingProviderUid": return "UNIQUEIDENTIFIER";
				case "BillingProvider": return "VARCHAR";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ServiceSite": return "VARCHAR";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenter": return "VARCHAR";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns CLR types that match the columns built in WriteBasicSchema. Unknown names go to
		/// the base implementation.
		/// </summary>
		public override Type GetPropertyType (string propName)
		{
			switch(propName)
			{
				case "AppointmentUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "Reason": return typeof(System.String);
				case "StartDateTime": return typeof(System.DateTime);
				case "EndDateTime": return typeof(System.DateTime);
				case "TimeZone": return typeof(System.String);
				case "AppointmentTypeUid": return typeof(System.Guid);
				case "AppointmentType": return typeof(System.String);
				case "AppointmentTypeColor": return typeof(System.String);
				case "AppointmentStatusUid": return typeof(System.Guid);
				case "AppointmentStatus": return typeof(System.String);
				case "IsCanceledStatus": return typeof(System.Boolean);
				case "AppointmentStatusColor": return typeof(System.Int32);
				case "CalendarUid": return typeof(System.Guid);
				case "Calendar": return typeof(System.String);
				case "VisitUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "Provider": return typeof(System.String);
				case "BillingProviderUid": return typeof(System.Guid);
				case "BillingProvider": return typeof(System.String);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "ServiceSite": return typeof(System.String);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "FinancialCenter": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name, since the view has no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the view's own columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#endregion
	}
}

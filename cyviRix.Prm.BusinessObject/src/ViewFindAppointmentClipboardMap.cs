/*
 * Holds the read-only mapping for the ViewFindAppointmentClipboard view. It covers the column and
 * attribute names, the single key column and the DataTable schema, plus per-property metadata:
 * required flags, maximum sizes, precision, date-time behavior, database type names and CLR types.
 * Every answer comes from static readonly arrays or fixed switch tables, so all instances of the
 * map share one set of arrays. Property names must match these strings exactly. An unknown name
 * either falls back to a default such as -1, false, null or the base type, or throws, depending on
 * the method.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
#region File ViewFindAppointmentClipboardMap.cs

	[ExcludeFromCodeCoverage]
	public class ViewFindAppointmentClipboardMap : EntityMap
	{
		/// <summary>
		/// The key is the single column AppointmentUid, and WriteBasicSchema makes the same column
		/// the DataTable's PrimaryKey, so the two must change together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"AppointmentUid"};
		/// <summary>
		/// The 22 names appear in the same order as the attributes array and as the columns added
		/// in WriteBasicSchema. HasColumn scans only this array, so a name missing here reports
		/// false even if the schema has that column.
		/// </summary>
		private static readonly string[] columns = new string[]{"AppointmentUid","ExternalID","PatientName","StartDateTime","CalendarUid","TimeZone","PhoneNumber","PhoneTypeName","AppointmentType","ProviderName","ServiceSiteName","Notes","PatientUid","ProviderUid","ScheduleType","AppointmentTypeUid","ServiceSiteUid","Reason","AppointmentTypeName","ApptTypeColor","Birthdate","MedicalRecordNumber"};
		/// <summary>
		/// Attribute names equal the column names one for one, so each property reads the column of
		/// the same name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"AppointmentUid","ExternalID","PatientName","StartDateTime","CalendarUid","TimeZone","PhoneNumber","PhoneTypeName","AppointmentType","ProviderName","ServiceSiteName","Notes","PatientUid","ProviderUid","ScheduleType","AppointmentTypeUid","ServiceSiteUid","Reason","AppointmentTypeName","ApptTypeColor","Birthdate","MedicalRecordNumber"};
		/// <summary>
		/// These are empty arrays rather than null, so callers can iterate Relations, UniqueIndexes
		/// and LargeProperties without a null check.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null value, and ClassMapColumn also returns null, so callers get
		/// null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed list. A null argument yields an empty list, never
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindAppointmentClipboard> entityList = new EntityObjectList<ViewFindAppointmentClipboard>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		} 

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindAppointmentClipboard);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindAppointmentClipboard>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindAppointmentClipboard";
			}
		}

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

		public override bool IsView
		{
			get
			{
				return true; // Partial support for views (view classes are read only and cannot save data)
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

		public override string DatabaseSuffix {
			get
			{
				return "";
			}
		}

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
		/// Returns null for any index name, which matches the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns an empty table with capacity zero, since the view declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(0);
			return infos;
		}

		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Assigning PrimaryKey at the end
		/// makes AppointmentUid unique and non-nullable in the in-memory table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("StartDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("CalendarUid", typeof(System.Guid));
			column = table.Columns.Add("TimeZone", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneTypeName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AppointmentType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ScheduleType", typeof(short));
			column = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Reason", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AppointmentTypeName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ApptTypeColor", typeof(string));
			column.AllowDBNull = true;
			// The table holds Birthdate as System.DateTime, while GetPropertyType reports NeoDate
			// and GetPropertyTypeName reports DATE. The entity getter reads it through
			// GetRowValue<NeoDate>.
			column = table.Columns.Add("Birthdate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("MedicalRecordNumber", typeof(string));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["AppointmentUid"]};
		}
		
		/// <summary>
		/// Does a linear scan over the 22 column names. String equality here is ordinal and
		/// case-sensitive, so "patientname" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string name in columns)
			{
				if (name == propName)
					return true;
			}
			return false;
		}

		
		/// <summary>
		/// The required set matches the entity's IsComplete check: AppointmentUid, CalendarUid and
		/// ScheduleType. Every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "AppointmentUid":
				return true;
			case "CalendarUid":
				return true;
			case "ScheduleType":
				return true;
			default:
				return false;
			}
		}		

		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}		

		/// <summary>
		/// Only string columns have a limit; for example ApptTypeColor allows 6 characters and
		/// Notes 8000. Reason, the Guid and date columns, ScheduleType and unknown names all get
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID":
				return 50;
			case "PatientName":
				return 225;
			case "TimeZone":
				return 30;
			case "PhoneNumber":
				return 80;
			case "PhoneTypeName":
				return 50;
			case "AppointmentType":
				return 50;
			case "ProviderName":
				return 250;
			case "ServiceSiteName":
				return 50;
			case "Notes":
				return 8000;
			case "AppointmentTypeName":
				return 50;
			case "ApptTypeColor":
				return 6;
			case "MedicalRecordNumber":
				return 25;
			default:
				return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only ScheduleType reports a precision, 3, which covers TINYINT's largest value of 255.
		/// Its CLR type is still short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "ScheduleType":
				return 3;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Only StartDateTime is marked Utc. The entity's StartDateTime getter calls ToLocalTime on
		/// the stored value, except when it equals DateTime.MinValue, which is returned unchanged.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "StartDateTime":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name. An unknown property throws ApplicationException, unlike
		/// GetPropertyType, which passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "AppointmentUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "PatientName":
				return "VARCHAR";
			case "StartDateTime":
				return "DATETIME";
			case "CalendarUid":
				return "UNIQUEIDENTIFIER";
			case "TimeZone":
				return "VARCHAR";
			case "PhoneNumber":
				return "VARCHAR";
			case "PhoneTypeName":
				return "VARCHAR";
			case "AppointmentType":
				return "VARCHAR";
			case "ProviderName":
				return "VARCHAR";
			case "ServiceSiteName":
				return "VARCHAR";
			case "Notes":
				return "VARCHAR";
			case "PatientUid":
				return "UNIQUEIDENTIFIER";
			case "ProviderUid":
				return "UNIQUEIDENTIFIER";
			case "ScheduleType":
				return "TINYINT";
			case "AppointmentTypeUid":
				return "UNIQUEIDENTIFIER";
			case "ServiceSiteUid":
				return "UNIQUEIDENTIFIER";
			case "Reason":
				return "TEXT";
			case "AppointmentTypeName":
				return "VARCHAR";
			case "ApptTypeColor":
				return "CHAR";
			case "Birthdate":
				return "DATE";
			case "MedicalRecordNumber":
				return "VARCHAR";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// These types must agree with the type arguments the entity getters pass to GetRowValue:
		/// short for ScheduleType, NeoDate for Birthdate, Guid for the Uid columns.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "AppointmentUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(string);
			case "PatientName":
				return typeof(string);
			case "StartDateTime":
				return typeof(System.DateTime);
			case "CalendarUid":
				return typeof(System.Guid);
			case "TimeZone":
				return typeof(string);
			case "PhoneNumber":
				return typeof(string);
			case "PhoneTypeName":
				return typeof(string);
			case "AppointmentType":
				return typeof(string);
			case "ProviderName":
				return typeof(string);
			case "ServiceSiteName":
				return typeof(string);
			case "Notes":
				return typeof(string);
			case "PatientUid":
				return typeof(System.Guid);
			case "ProviderUid":
				return typeof(System.Guid);
			case "ScheduleType":
				return typeof(short);
			case "AppointmentTypeUid":
				return typeof(System.Guid);
			case "ServiceSiteUid":
				return typeof(System.Guid);
			case "Reason":
				return typeof(string);
			case "AppointmentTypeName":
				return typeof(string);
			case "ApptTypeColor":
				return typeof(string);
			case "Birthdate":
				return typeof(NeoDate);
			case "MedicalRecordNumber":
				return typeof(string);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name returns null; the view has no
		/// relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so any name, even a known column, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}

#endregion File ViewFindAppointmentClipboardMap.cs
}

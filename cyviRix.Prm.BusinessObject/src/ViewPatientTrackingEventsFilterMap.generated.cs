/*
 * Describes the ViewPatientTrackingEventsFilter table to the framework: its name, its column list,
 * its primary key, and per-column facts such as requiredness, size and database type. Each
 * per-column answer comes from a switch over the same names, and GetPropertyType and
 * GetPropertyTypeName also tie each column to a CLR type and a database type. WriteBasicSchema
 * builds the matching DataTable columns, with PatientTrackingEventUid as the single key. The map
 * declares no relations, unique indexes, large properties or class maps.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Client Code-Behind for the ViewPatientTrackingEventsFilter BusinessObject
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewPatientTrackingEventsFilterMap : EntityMap
	{
		/// <summary>
		/// The one primary-key column; WriteBasicSchema sets the same column as the table's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientTrackingEventUid" };
		/// <summary>
		/// Columns and attributes list the same names in the same order, the order WriteBasicSchema
		/// adds them.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientTrackingEventUid", "EventDate", "Patient", "EventTypeName", "Notes", "Inactive", "PatientUid", "PatientTrackingEventTypeUid" };

		/// <summary>
		/// relations is declared empty on this line, in step with GetRelationInfos and
		/// GetPropertyRelationInfo, which return no relation info.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PatientTrackingEventUid", "EventDate", "Patient", "EventTypeName", "Notes", "Inactive", "PatientUid", "PatientTrackingEventTypeUid" };		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[0] {};
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// classMaps is null, and ClassMapColumn is also null, so this map names no class-map
		/// column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Builds a typed list; a null input gives an empty list rather than an exception.
		/// </summary>
		override public IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ViewPatientTrackingEventsFilter>();
			if (list != null) l.AddRange(list);
			return l;
		}
		override public Type ObjectType => typeof(ViewPatientTrackingEventsFilter);
		override public Type ObjectTypeList => typeof(EntityObjectList<ViewPatientTrackingEventsFilter>);
		override public string TableName => "ViewPatientTrackingEventsFilter";
		override public string[] PrimaryKeyColumns => pkcolumns;
		override public string[] Columns => columns;
		override public string[] Attributes => attributes;
		override public string[] Relations => relations;
		override public string[] LargeProperties => largeProperties;
		override public IDictionary<object, Type> ClassMaps => classMaps;
		override public bool IsView => false;
		override public bool IsUDFView => false;
		override public bool CustomUpdateCommand => false;
		override public bool CustomInsertCommand => false;
		override public bool CustomDeleteCommand => false;
		override public string DatabaseSuffix => "";
		override public string ClassMapColumn => null;
		override public string[] UniqueIndexes => uniqueindexes;
		/// <summary>
		/// With no unique indexes declared, every index name gets null.
		/// </summary>
		override public string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
					default: return null;
			}
		}
		override public StringDictionary ExtendedProperties => extendedProperties;

		/// <summary>
		/// An empty Hashtable with zero capacity, since this table has no relations.
		/// </summary>
		override protected IDictionary GetRelationInfos()
		{
			Hashtable relationInfos = new Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// Implementation of abstract method.  Returns an IPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get their key from NewGuidPkInitializer.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Implementation of WriteBasicSchema - writes the Basic Schema (without any Audit columns) to the provided table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
				DataColumn dc = null;
				// Setting Unique here and PrimaryKey below both rest on this column; ADO.NET also
				// makes a primary-key column non-null.
				dc = table.Columns.Add("PatientTrackingEventUid", typeof(Guid));
				dc.Unique = true;
				dc = table.Columns.Add("EventDate", typeof(DateTime));
				dc = table.Columns.Add("Patient", typeof(string));
				// Only Patient and Notes are marked nullable here explicitly, matching the columns
				// IsRequired leaves out.
				dc.AllowDBNull = true;
				dc = table.Columns.Add("EventTypeName", typeof(string));
				dc = table.Columns.Add("Notes", typeof(string));
				dc.AllowDBNull = true;
				dc = table.Columns.Add("Inactive", typeof(Boolean));
				dc = table.Columns.Add("PatientUid", typeof(Guid));
				dc = table.Columns.Add("PatientTrackingEventTypeUid", typeof(Guid));
				// Runs after all columns are added because it looks the key column up by name in
				// table.Columns.
				table.PrimaryKey = new DataColumn[] { table.Columns["PatientTrackingEventUid"] };
        }

		override public bool HasColumn(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
			case "EventDate":
			case "Patient":
			case "EventTypeName":
			case "Notes":
			case "Inactive":
			case "PatientUid":
			case "PatientTrackingEventTypeUid":
				return true;
			default:
				return false;
			}
		}
		/// <summary>
		/// This list matches the columns IsComplete in the business object checks for DBNull.
		/// </summary>
		override public bool IsRequired(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
			case "EventDate":
			case "EventTypeName":
			case "Inactive":
			case "PatientUid":
			case "PatientTrackingEventTypeUid":
				return true;
			default:
				return false;
			}
		}

		override public bool IsHidden(string propName)
		{
			switch(propName)
			{
			default:
				return false;
			}
		}

		override public bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			default:
				return false;
			}
		}
		/// <summary>
		/// -1 means no length is recorded. Only the two VARCHAR columns carry one: Patient has 225
		/// and EventTypeName has 50.
		/// </summary>
		override public int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return -1;
			case "EventDate":
				return -1;
			case "Patient":
				return 225;
			case "EventTypeName":
				return 50;
			case "Notes":
				return -1;
			case "Inactive":
				return -1;
			case "PatientUid":
				return -1;
			case "PatientTrackingEventTypeUid":
				return -1;
			default:
				return -1;
			}
		}
		/// <summary>
		/// Every column, and any unknown name, gives -1 here and in GetPropertyPrecision, so no
		/// column records a numeric scale or precision.
		/// </summary>
		override public int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return -1;
			case "EventDate":
				return -1;
			case "Patient":
				return -1;
			case "EventTypeName":
				return -1;
			case "Notes":
				return -1;
			case "Inactive":
				return -1;
			case "PatientUid":
				return -1;
			case "PatientTrackingEventTypeUid":
				return -1;
			default:
				return -1;
			}
		}
		override public int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return -1;
			case "EventDate":
				return -1;
			case "Patient":
				return -1;
			case "EventTypeName":
				return -1;
			case "Notes":
				return -1;
			case "Inactive":
				return -1;
			case "PatientUid":
				return -1;
			case "PatientTrackingEventTypeUid":
				return -1;
			default:
				return -1;
			}
		}
		override public DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return DateTimeBehavior.None;
			case "EventDate":
				return DateTimeBehavior.None;
			case "Patient":
				return DateTimeBehavior.None;
			case "EventTypeName":
				return DateTimeBehavior.None;
			case "Notes":
				return DateTimeBehavior.None;
			case "Inactive":
				return DateTimeBehavior.None;
			case "PatientUid":
				return DateTimeBehavior.None;
			case "PatientTrackingEventTypeUid":
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException.
		/// </summary>
		override public string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return "UNIQUEIDENTIFIER";
			case "EventDate":
				return "DATE";
			case "Patient":
				return "VARCHAR";
			case "EventTypeName":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "Inactive":
				return "BIT";
			case "PatientUid":
				return "UNIQUEIDENTIFIER";
			case "PatientTrackingEventTypeUid":
				return "UNIQUEIDENTIFIER";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		override public Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "PatientTrackingEventUid":
				return typeof(Guid);
			case "EventDate":
				// The CLR type is NeoDate although the table column is DateTime and the database
				// type is DATE; the EventDate setter bridges this by storing value.DateTime.
				return typeof(NeoDate);
			case "Patient":
				return typeof(string);
			case "EventTypeName":
				return typeof(string);
			case "Notes":
				return typeof(string);
			case "Inactive":
				return typeof(Boolean);
			case "PatientUid":
				return typeof(Guid);
			case "PatientTrackingEventTypeUid":
				return typeof(Guid);
			default:
				return base.GetPropertyType(propName);
			}
		}
		override public Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for every name, including the table's own columns.
		/// </summary>
		override public string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

/*
 * Maps the database view ViewVoiceAttachmentReport, with nineteen columns keyed by AttachmentUid,
 * to ViewVoiceAttachmentReport entities by overriding the Neo EntityMap members. All metadata sits
 * in static arrays shared by every instance and in switch statements keyed on the exact property
 * name. A column that is added or renamed must therefore change in the columns and attributes
 * arrays, in WriteBasicSchema and in each per-property switch together. The map declares no
 * relations, unique indexes, large properties or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;

	/// <summary>
	/// Every member returns fixed metadata, and no instance state is kept, so one instance behaves
	/// the same as any other.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewVoiceAttachmentReportMap : EntityMap
    {
		/// <summary>
		/// The getters below return these arrays directly rather than a copy, so a caller that
		/// writes into a returned array changes it for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
			"AttachmentUid"};
		private static readonly string[] columns = new string[]{
			"AttachmentUid", 
			"VisitUid",
			"PatientUid",
			"ProviderUid",
			"TranscriptionistUid",
			"Urgent",
			"DateRecorded",
			"DateSent",
			"DateReceived",
			"DateMerged",
			"PatientName",
			"ProviderName",
			"TranscriptionistName",
			"AttachmentTypeName",
			"VoiceFilename",
			"AttachmentContentType",
			"AttachmentStatus",
			"ReadyToTranscribe",
			"InNoteDictation"};
		/// <summary>
		/// Holds the same nineteen names in the same order as columns, so each property name equals
		/// its column name.
		/// </summary>
		private static readonly string[] attributes = new string[]{
			"AttachmentUid", 
			"VisitUid",
			"PatientUid",
			"ProviderUid",
			"TranscriptionistUid",
			"Urgent",
			"DateRecorded",
			"DateSent",
			"DateReceived",
			"DateMerged",
			"PatientName",
			"ProviderName",
			"TranscriptionistName",
			"AttachmentTypeName",
			"VoiceFilename",
			"AttachmentContentType",
			"AttachmentStatus",
			"ReadyToTranscribe",
			"InNoteDictation"};
		private static readonly string[] relations = new string[]{		};
		private static readonly string[] uniqueindexes = new string[]{		};
		private static readonly string[] largeProperties = new string[]{		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null because the view has no class-map column; ClassMapColumn below returns null
		/// to match.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#region implemented abstract members of EntityMap

		/// <summary>
		/// Returns a typed list even when the input is null, in which case the list is empty;
		/// otherwise each element is added in input order through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewVoiceAttachmentReport> newList = new EntityObjectList<ViewVoiceAttachmentReport>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewVoiceAttachmentReport);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewVoiceAttachmentReport>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewVoiceAttachmentReport";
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

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Marks the mapped source as a database view, while the three Custom*Command flags below
		/// stay false, so no custom insert, update or delete command is declared.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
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
		/// Returns null for any index name, which agrees with UniqueIndexes being empty.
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
		#endregion

		/// <summary>
		/// Builds a new empty Hashtable on each call, so callers get no shared relation table and
		/// find no entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		/// <summary>
		/// Supplies a NewGuidPkInitializer for the key, matching the Guid type given to
		/// AttachmentUid in the schema and type switches.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region create schema
		/// <summary>
		/// Adds the nineteen columns in the same order as the columns array. AttachmentUid is
		/// marked unique and then made the primary key, which in System.Data also forbids nulls in
		/// it. PatientUid, Urgent, ReadyToTranscribe and InNoteDictation, the columns IsRequired
		/// reports as required, are added without setting AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataColumn;
			dataColumn = table.Columns.Add("AttachmentUid", typeof(Guid));
			dataColumn.Unique=true;
			dataColumn = table.Columns.Add("VisitUid", typeof(Guid));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("PatientUid", typeof(Guid));
			dataColumn = table.Columns.Add("ProviderUid", typeof(Guid));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("TranscriptionistUid", typeof(Guid));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("Urgent", typeof(Boolean));
			dataColumn = table.Columns.Add("DateRecorded", typeof(DateTime));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("DateSent", typeof(DateTime));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("DateReceived", typeof(DateTime));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("DateMerged", typeof(DateTime));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("PatientName", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("ProviderName", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("TranscriptionistName", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("AttachmentTypeName", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("VoiceFilename", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("AttachmentContentType", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("AttachmentStatus", typeof(String));
			dataColumn.AllowDBNull=true;
			dataColumn = table.Columns.Add("ReadyToTranscribe", typeof(Boolean));
			dataColumn = table.Columns.Add("InNoteDictation", typeof(Boolean));
			// Runs after every column is added, because the key refers to the AttachmentUid column
			// by name and the lookup needs it to exist.
			table.PrimaryKey=new DataColumn[]{
			table.Columns["AttachmentUid"]};
		}
		#endregion
		#region properties

		/// <summary>
		/// Scans Columns with ordinal, case-sensitive string equality, so "attachmentuid" returns
		/// false while "AttachmentUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in this.Columns)
				if(columnName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Reports required exactly the key, PatientUid and the three Boolean columns; every other
		/// name, including unknown ones, is optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)			{
				case "AttachmentUid": 
					return true;
				case "PatientUid": 
					return true;
				case "Urgent": 
					return true;
				case "ReadyToTranscribe": 
					return true;
				case "InNoteDictation": 
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Has only a default branch, so no property is ever hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Gives lengths only for the seven string columns; for example "PatientName" yields 102
		/// and "AttachmentStatus" yields 25. Every other name, including the Guid, Boolean and date
		/// columns or an unknown name, yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)			{
				case "PatientName": 
					return 102;
				case "ProviderName": 
					return 102;
				case "TranscriptionistName": 
					return 102;
				case "AttachmentTypeName": 
					return 50;
				case "VoiceFilename": 
					return 260;
				case "AttachmentContentType": 
					return 50;
				case "AttachmentStatus": 
					return 25;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Declares no scale for any property, returning -1 for every name, as no column is numeric
		/// with decimals.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Marks the four date columns DateOnly, so "DateSent" yields DateOnly and any other name
		/// yields None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)			{
				case "DateRecorded": 
					return DateTimeBehavior.DateOnly;
				case "DateSent": 
					return DateTimeBehavior.DateOnly;
				case "DateReceived": 
					return DateTimeBehavior.DateOnly;
				case "DateMerged": 
					return DateTimeBehavior.DateOnly;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type name for each of the nineteen columns and throws
		/// ApplicationException for any other name, unlike GetPropertyType.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)			{
				case "AttachmentUid": 
					return "UNIQUEIDENTIFIER";
				case "VisitUid": 
					return "UNIQUEIDENTIFIER";
				case "PatientUid": 
					return "UNIQUEIDENTIFIER";
				case "ProviderUid": 
					return "UNIQUEIDENTIFIER";
				case "TranscriptionistUid": 
					return "UNIQUEIDENTIFIER";
				case "Urgent": 
					return "BIT";
				case "DateRecorded": 
					return "DATETIME";
				case "DateSent": 
					return "DATETIME";
				case "DateReceived": 
					return "DATETIME";
				case "DateMerged": 
					return "DATETIME";
				case "PatientName": 
					return "VARCHAR";
				case "ProviderName": 
					return "VARCHAR";
				case "TranscriptionistName": 
					return "VARCHAR";
				case "AttachmentTypeName": 
					return "VARCHAR";
				case "VoiceFilename": 
					return "VARCHAR";
				case "AttachmentContentType": 
					return "VARCHAR";
				case "AttachmentStatus": 
					return "VARCHAR";
				case "ReadyToTranscribe": 
					return "BIT";
				case "InNoteDictation": 
					return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the CLR type for each known column, matching the types in WriteBasicSchema, and
		/// passes any other name to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)			{
				case "AttachmentUid": 
					return typeof(Guid);
				case "VisitUid": 
					return typeof(Guid);
				case "PatientUid": 
					return typeof(Guid);
				case "ProviderUid": 
					return typeof(Guid);
				case "TranscriptionistUid": 
					return typeof(Guid);
				case "Urgent": 
					return typeof(bool);
				case "DateRecorded": 
					return typeof(DateTime);
				case "DateSent": 
					return typeof(DateTime);
				case "DateReceived": 
					return typeof(DateTime);
				case "DateMerged": 
					return typeof(DateTime);
				case "PatientName": 
					return typeof(string);
				case "ProviderName": 
					return typeof(string);
				case "TranscriptionistName": 
					return typeof(string);
				case "AttachmentTypeName": 
					return typeof(string);
				case "VoiceFilename": 
					return typeof(string);
				case "AttachmentContentType": 
					return typeof(string);
				case "AttachmentStatus": 
					return typeof(string);
				case "ReadyToTranscribe": 
					return typeof(bool);
				case "InNoteDictation": 
					return typeof(bool);
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name, as the map declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Has only a throwing default branch, so any call, whatever the name, raises
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}

/*
 * Describes the Transcriptionist table to the framework: its columns, key, relations, SQL types,
 * sizes and required columns, and how to build the matching ADO.NET DataTable and DataRelations.
 * The relation names in GetRelationInfos must match the ones TranscriptionistBase registers.
 * PersonUid is the primary key and also the link to Person.PersonUid, Provider.TranscriptionistUid
 * and VoiceAttachment.TranscriptionistUid. Most per-property methods switch over the nine column
 * names; their default case returns -1, false or null, throws, or calls the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public class TranscriptionistMap : EntityMap
	{
		/// <summary>
		/// Single-column key. The factory methods that take a Guid wrap it in a one-element array
		/// to match this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PersonUid" };

		/// <summary>
		/// columns and attributes list the same nine names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "PersonUid", "Inactive", "PathToDictatedFiles", "PathToUrgentDictatedFiles", "PathToTranscribledFiles", "PathToUrgentTranscribedFiles", "LastModifiedDate", "LastModifiedByUid", "ExternalID" };
		private static readonly string[] attributes =  new string[] { "PersonUid", "Inactive", "PathToDictatedFiles", "PathToUrgentDictatedFiles", "PathToTranscribledFiles", "PathToUrgentTranscribedFiles", "LastModifiedDate", "LastModifiedByUid", "ExternalID" };
		/// <summary>
		/// These are the keys used in GetRelationInfos and in the TranscriptionistBase constructor.
		/// </summary>
		private static readonly string[] relations = new string[] { "Person", "ProviderTranscriptionist", "VoiceAttachmentTranscriptionist" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		
 		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type > classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Transcriptionist> result = new EntityObjectList<Transcriptionist>();
			if (list != null) result.AddRange(list);
			return result;
		}

		public override Type ObjectType { get { return typeof(Transcriptionist); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<Transcriptionist>); } }

		public override string TableName { get { return "Transcriptionist"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type > ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }
		
        public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }
		
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// The capacity of 3 matches the three entries added. Every relation starts from
		/// Transcriptionist.PersonUid: it goes to Person.PersonUid and to TranscriptionistUid on
		/// Provider and VoiceAttachment, all with Rule.None for update and delete.
		/// </summary>
		protected override	IDictionary GetRelationInfos()
		{
			IDictionary list = new System.Collections.Hashtable((int)3);
			
			list.Add("Person", new RelationInfo(Factory, typeof(Transcriptionist), typeof(Person), "PersonUid", "PersonUid", Rule.None, Rule.None));
			list.Add("ProviderTranscriptionist", new RelationInfo(Factory, typeof(Transcriptionist), typeof(Provider), "PersonUid", "TranscriptionistUid", Rule.None, Rule.None));
			list.Add("VoiceAttachmentTranscriptionist", new RelationInfo(Factory, typeof(Transcriptionist), typeof(VoiceAttachment), "PersonUid", "TranscriptionistUid", Rule.None, Rule.None));
			return list;
		}

        /// <summary>
        /// Keys for new rows come from NewGuidPkInitializer, which matches the Guid type of
        /// PersonUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Making PersonUid the primary key also makes it unique and non-null in ADO.NET. Inactive
        /// and LastModifiedDate keep the DataColumn default for AllowDBNull, so the schema does not
        /// stop them holding DBNull; IsRequired is what reports them as required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("PathToDictatedFiles", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PathToUrgentDictatedFiles", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PathToTranscribledFiles", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PathToUrgentTranscribedFiles", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
		}
		
		/// <summary>
		/// Each relation is added only if it is not already in the DataSet and the other table is
		/// present. That lets this run again, or run before the related table is loaded, without a
		/// duplicate-name error. A relation skipped because its table is missing would be added by
		/// a later call once that table exists.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
		
			if (table.DataSet.Relations["Transcriptionist*Person.PersonUid"] == null && table.DataSet.Tables.Contains("Person") == true)
			{
				// Transcriptionist.PersonUid is the parent column and the other table's column is
				// the child. Setting the child key constraint's rules to None means key changes
				// and deletes here are not applied to the matching rows.
				rel = table.DataSet.Relations.Add("Transcriptionist*Person.PersonUid", table.DataSet.Tables["Transcriptionist"].Columns["PersonUid"], table.DataSet.Tables["Person"].Columns["PersonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			} 
			if (table.DataSet.Relations["Transcriptionist*Provider.TranscriptionistUid"] == null && table.DataSet.Tables.Contains("Provider") == true)
			{
				rel = table.DataSet.Relations.Add("Transcriptionist*Provider.TranscriptionistUid", table.DataSet.Tables["Transcriptionist"].Columns["PersonUid"], table.DataSet.Tables["Provider"].Columns["TranscriptionistUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			} 
			if (table.DataSet.Relations["Transcriptionist*VoiceAttachment.TranscriptionistUid"] == null && table.DataSet.Tables.Contains("VoiceAttachment") == true)
			{
				rel = table.DataSet.Relations.Add("Transcriptionist*VoiceAttachment.TranscriptionistUid", table.DataSet.Tables["Transcriptionist"].Columns["PersonUid"], table.DataSet.Tables["VoiceAttachment"].Columns["TranscriptionistUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			} 
		}
		
		/// <summary>
		/// Case-sensitive comparison against the nine column names, so a relation name such as
		/// "Person" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly three columns are required. LastModifiedDate is one of them even though the
		/// schema lets it hold DBNull; the constructor fills it in for created rows.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
					default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
					default:
					return false;
			}
		}

		/// <summary>
		/// 255 for the four path columns and 25 for ExternalID. Any other name, including the
		/// non-string columns, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "PathToDictatedFiles":
					return 255;
				case "PathToUrgentDictatedFiles":
					return 255;
				case "PathToTranscribledFiles":
					return 255;
				case "PathToUrgentTranscribedFiles":
					return 255;
				case "ExternalID":
					return 25;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked Utc, which matches the UTC conversion in
		/// TranscriptionistBase's LastModifiedDate property.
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
		/// An unknown name throws ApplicationException here, whereas GetPropertyType below passes
		/// it to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "PathToDictatedFiles":
					return "VARCHAR";
				case "PathToUrgentDictatedFiles":
					return "VARCHAR";
				case "PathToTranscribledFiles":
					return "VARCHAR";
				case "PathToUrgentTranscribedFiles":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Boolean);
				case "PathToDictatedFiles":
					return typeof(System.String);
				case "PathToUrgentDictatedFiles":
					return typeof(System.String);
				case "PathToTranscribledFiles":
					return typeof(System.String);
				case "PathToUrgentTranscribedFiles":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No column has its own relation info, so every name returns null.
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
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	
}

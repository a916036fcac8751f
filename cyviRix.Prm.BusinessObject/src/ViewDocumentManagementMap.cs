/*******************************************************************************
 * System Generated Code
 * Do Not Modify
 * Generated at Nov 11, 2025 11:32:03 by SYSTEM
 ******************************************************************************/
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the generated mapping class for view 'ViewDocumentManagement' 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentManagementMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a typed ViewDocumentManagement list. A null
		/// sequence skips AddRange and gives back an empty list, never null, so callers can
		/// enumerate the result directly.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewDocumentManagement> result = new EntityObjectList<ViewDocumentManagement>();
			if ( list != null )
				result.AddRange(list);
			return result;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity and list classes this map produces, and
		/// they match the list type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewDocumentManagement); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewDocumentManagement>); }
		}
		
		/// <summary>
		/// Because IsView returns true, this name is a view and not a base table.
		/// </summary>
		public override string TableName
		{
			get { return "ViewDocumentManagement"; }
		}

		/// <summary>
		/// Returns the shared static array itself rather than a copy, so a caller that writes into
		/// it changes the key for every later caller of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and Attributes return separate arrays that hold the same 37 names in the same
		/// order.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// Relations and LargeProperties are both empty arrays. GetRelationInfos and
		/// GetPropertyRelationInfo agree with this by never returning a relation.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// Returns null rather than an empty dictionary, so callers must test for null before they
		/// look anything up; ClassMapColumn is null as well.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// IsView is true and IsUDFView is false, so the mapping layer reads this as a plain view
		/// and not a function-backed view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// The three Custom*Command flags are all false, so no insert, update or delete command of
		/// its own is declared for this map.
		/// </summary>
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
		
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// The list is empty, so GetUniqueIndexColumns returns null for every name passed to it.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		/// <summary>
		/// One static, mutable StringDictionary with no entries; anything added to it through this
		/// property is seen by every instance of this map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new empty Hashtable on each call, so callers never share or change one relation
		/// table between them.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// A new initializer is created on every call, so no state carries over from one
		/// key-initialisation to the next.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds all 37 columns in the same order as the columns array, then sets the two-column
		/// key. A DataColumn accepts DBNull by default in ADO.NET, so the AllowDBNull = true lines
		/// do not change behaviour. The columns without that line still accept nulls here, except
		/// the two key columns, which become non-nullable once the primary key is set. IsRequired,
		/// not this table, is what reports the other required columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("RelAttachmentGroupUid", typeof(Guid));
			column = table.Columns.Add("AttachmentGroupUid", typeof(Guid));
			column = table.Columns.Add("AttachmentUid", typeof(Guid));
			column = table.Columns.Add("AttachmentGroup", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentTypeColor", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentContentType", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentContentSize", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("UncompressedAttachmentContentSize", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("Compressed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("CompressionPercent", typeof(double));
			column.AllowDBNull = true;
			column = table.Columns.Add("ThumbnailAttachmentContent", typeof(byte[]));
			column.AllowDBNull = true;
			column = table.Columns.Add("FilePath", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FileName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FileExtension", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FileDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Patient", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsibleParty", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ObservationOrderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentMethod", typeof(string));
			column = table.Columns.Add("AttachmentLocation", typeof(string));
			column = table.Columns.Add("StrikeOut", typeof(bool));
			column = table.Columns.Add("StrikeOutNotes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("GraphicNoteUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DepositUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientProviderRelationshipUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientReferralUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The key is the pair RelAttachmentGroupUid plus AttachmentUid. Setting PrimaryKey
			// makes the pair unique within the table, so adding a second row with both Uids equal
			// to an existing row throws ConstraintException.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelAttachmentGroupUid"], table.Columns["AttachmentUid"] };
		}
		
		/// <summary>
		/// Makes a linear, case-sensitive scan of the 37 names. For example, "patientuid" returns
		/// false because only "PatientUid" matches. A null name also returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for ( int i = 0; i < columns.Length; i++ )
			{
				if ( columns[i] == propName )
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Exactly seven names are required. Any other name, including an unknown name or null,
		/// falls through the switch and returns false without throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case "RelAttachmentGroupUid" : return true;
				case "AttachmentGroupUid" : return true;
				case "AttachmentUid" : return true;
				case "AttachmentMethod" : return true;
				case "AttachmentLocation" : return true;
				case "StrikeOut" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		/// <summary>
		/// IsHidden and IsLargeProperty return false for every name, known or not,
		/// ThumbnailAttachmentContent included.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Only the ten VARCHAR columns get a size; for example, "FileName" gives 260. TEXT and
		/// VARBINARY columns, non-string columns and unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch ( propName )
			{
				case "AttachmentType" : return 50;
				case "AttachmentContentType" : return 50;
				case "FilePath" : return 512;
				case "FileName" : return 260;
				case "FileExtension" : return 50;
				case "AttachmentName" : return 255;
				case "Patient" : return 100;
				case "ResponsibleParty" : return 100;
				case "AttachmentMethod" : return 8;
				case "AttachmentLocation" : return 25;
			}
			return -1;
		}

		/// <summary>
		/// Gives -1 for every name, including the REAL column CompressionPercent.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Each of the four INTEGER columns gets 10, the digit count of the largest int
		/// (2147483647), and the REAL column gets 24. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch ( propName )
			{
				case "AttachmentTypeColor" : return 10;
				case "AttachmentContentSize" : return 10;
				case "UncompressedAttachmentContentSize" : return 10;
				case "CompressionPercent" : return 24;
				case "DisplayOrder" : return 10;
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both DATETIME columns are stored in UTC with their time of day, as their getters read them.
			if ( propName == "FileDate" ) return DateTimeBehavior.Utc;
			if ( propName == "LastModifiedDate" ) return DateTimeBehavior.Utc;
			// Every other name, VisitDate and unknown names included, gets None.
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type name for all 37 columns. Unlike IsRequired, an unknown name
		/// throws ApplicationException here; for example, "Foo" gives the message "Unable to find
		/// property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "RelAttachmentGroupUid" : return "UNIQUEIDENTIFIER";
				case "AttachmentGroupUid" : return "UNIQUEIDENTIFIER";
				case "AttachmentUid" : return "UNIQUEIDENTIFIER";
				case "AttachmentGroup" : return "TEXT";
				case "Notes" : return "TEXT";
				case "AttachmentTypeUid" : return "UNIQUEIDENTIFIER";
				case "AttachmentType" : return "VARCHAR";
				case "AttachmentTypeColor" : return "INTEGER";
				case "AttachmentContentType" : return "VARCHAR";
				case "AttachmentContentSize" : return "INTEGER";
				case "UncompressedAttachmentContentSize" : return "INTEGER";
				case "Compressed" : return "BIT";
				case "CompressionPercent" : return "REAL";
				case "ThumbnailAttachmentContent" : return "VARBINARY";
				case "FilePath" : return "VARCHAR";
				case "FileName" : return "VARCHAR";
				case "FileExtension" : return "VARCHAR";
				case "FileDate" : return "DATETIME";
				case "AttachmentName" : return "VARCHAR";
				case "DisplayOrder" : return "INTEGER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "Patient" : return "VARCHAR";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "VisitDate" : return "DATE";
				case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
				case "ResponsibleParty" : return "VARCHAR";
				case "ObservationOrderUid" : return "UNIQUEIDENTIFIER";
				case "MessageUid" : return "UNIQUEIDENTIFIER";
				case "AttachmentMethod" : return "VARCHAR";
				case "AttachmentLocation" : return "VARCHAR";
				case "StrikeOut" : return "BIT";
				case "StrikeOutNotes" : return "TEXT";
				case "GraphicNoteUid" : return "UNIQUEIDENTIFIER";
				case "DepositUid" : return "UNIQUEIDENTIFIER";
				case "PatientProviderRelationshipUid" : return "UNIQUEIDENTIFIER";
				case "PatientReferralUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Unlike GetPropertyTypeName, an unknown name is passed on to base.GetPropertyType and
		/// does not throw here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "RelAttachmentGroupUid" : return typeof(System.Guid);
				case "AttachmentGroupUid" : return typeof(System.Guid);
				case "AttachmentUid" : return typeof(System.Guid);
				case "AttachmentGroup" : return typeof(string);
				case "Notes" : return typeof(string);
				case "AttachmentTypeUid" : return typeof(System.Guid);
				case "AttachmentType" : return typeof(string);
				case "AttachmentTypeColor" : return typeof(int);
				case "AttachmentContentType" : return typeof(string);
				case "AttachmentContentSize" : return typeof(int);
				case "UncompressedAttachmentContentSize" : return typeof(int);
				case "Compressed" : return typeof(bool);
				case "CompressionPercent" : return typeof(double);
				case "ThumbnailAttachmentContent" : return typeof(byte[]);
				case "FilePath" : return typeof(string);
				case "FileName" : return typeof(string);
				case "FileExtension" : return typeof(string);
				case "FileDate" : return typeof(System.DateTime);
				case "AttachmentName" : return typeof(string);
				case "DisplayOrder" : return typeof(int);
				case "PatientUid" : return typeof(System.Guid);
				case "Patient" : return typeof(string);
				case "VisitUid" : return typeof(System.Guid);
				// VisitDate is reported as NeoDate, in line with its DATE type name, while
				// FileDate and LastModifiedDate (DATETIME) are reported as DateTime.
				case "VisitDate" : return typeof(NeoDate);
				case "AccountResponsiblePartyUid" : return typeof(System.Guid);
				case "ResponsibleParty" : return typeof(string);
				case "ObservationOrderUid" : return typeof(System.Guid);
				case "MessageUid" : return typeof(System.Guid);
				case "AttachmentMethod" : return typeof(string);
				case "AttachmentLocation" : return typeof(string);
				case "StrikeOut" : return typeof(bool);
				case "StrikeOutNotes" : return typeof(string);
				case "GraphicNoteUid" : return typeof(System.Guid);
				case "DepositUid" : return typeof(System.Guid);
				case "PatientProviderRelationshipUid" : return typeof(System.Guid);
				case "PatientReferralUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for every name, which matches the empty relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}


		/// <summary>
		/// Throws ApplicationException for every input, including names that are listed in columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}


		/// <summary>
		/// The order here matches the DataColumn order that WriteBasicSchema gives to
		/// table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelAttachmentGroupUid",  "AttachmentUid" };
		/// <summary>
		/// The order here matches the order in which WriteBasicSchema adds the columns, and
		/// HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelAttachmentGroupUid", "AttachmentGroupUid", "AttachmentUid", "AttachmentGroup", "Notes", "AttachmentTypeUid", "AttachmentType", "AttachmentTypeColor", "AttachmentContentType", "AttachmentContentSize", "UncompressedAttachmentContentSize", "Compressed", "CompressionPercent", "ThumbnailAttachmentContent", "FilePath", "FileName", "FileExtension", "FileDate", "AttachmentName", "DisplayOrder", "PatientUid", "Patient", "VisitUid", "VisitDate", "AccountResponsiblePartyUid", "ResponsibleParty", "ObservationOrderUid", "MessageUid", "AttachmentMethod", "AttachmentLocation", "StrikeOut", "StrikeOutNotes", "GraphicNoteUid", "DepositUid", "PatientProviderRelationshipUid", "PatientReferralUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelAttachmentGroupUid", "AttachmentGroupUid", "AttachmentUid", "AttachmentGroup", "Notes", "AttachmentTypeUid", "AttachmentType", "AttachmentTypeColor", "AttachmentContentType", "AttachmentContentSize", "UncompressedAttachmentContentSize", "Compressed", "CompressionPercent", "ThumbnailAttachmentContent", "FilePath", "FileName", "FileExtension", "FileDate", "AttachmentName", "DisplayOrder", "PatientUid", "Patient", "VisitUid", "VisitDate", "AccountResponsiblePartyUid", "ResponsibleParty", "ObservationOrderUid", "MessageUid", "AttachmentMethod", "AttachmentLocation", "StrikeOut", "StrikeOutNotes", "GraphicNoteUid", "DepositUid", "PatientProviderRelationshipUid", "PatientReferralUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null; the ClassMaps property passes it on unchanged.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}

/*
 * Describes to the Neo.Framework entity layer how the ViewTransmissionOutbound entity maps onto a
 * database view of the same name: its 33 columns, its single Guid key, its types, sizes and
 * nullability, and the fact that it has no relations, unique indexes, large properties or subclass
 * maps. Every answer comes from static arrays or switch statements, so nothing is computed from
 * the database at run time and every instance gives the same answers. The columns array, the
 * attributes array, WriteBasicSchema, GetPropertyTypeName and GetPropertyType each list the same
 * 33 names in the same order. Adding, renaming or retyping a column means editing all of them
 * together.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewTransmissionOutboundMap : EntityMap
	{
		/// <summary>
		/// Always returns a typed EntityObjectList, never null. A null input gives an empty list,
		/// and otherwise every element of the sequence is added through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewTransmissionOutbound> entityList = new EntityObjectList<ViewTransmissionOutbound>() ;
			if (list != null)
			{
				entityList.AddRange(list) ;
			}
			return entityList;
		}

		public override System.Type ObjectType
		{
			get { return typeof(ViewTransmissionOutbound); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewTransmissionOutbound>); }
		}

		public override string TableName
		{
			get { return "ViewTransmissionOutbound"; }
		}
	
		/// <summary>
		/// The one key column. WriteBasicSchema marks the same column unique and makes it the
		/// DataTable primary key, and GetPkInitializer supplies its values for new objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string [] {
			"TransmissionOutboundUid"};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds 33 names in the same order as attributes and as the columns that WriteBasicSchema
		/// adds. HasColumn scans this array, so a name missing here is reported as absent even if
		/// the switches below handle it.
		/// </summary>
		private static readonly string[] columns = new string [] {
			"TransmissionOutboundUid",
			"TransmissionType",
			"Status",
			"Description",
			"RawMessage",
			"TransmissionControlXML",
			"EnqueuedTimestamp",
			"LastTransmissionAttempt",
			"NumberOfTransmissionAttempts",
			"SuccessfulTransmissionTimestamp",
			"LastError",
			"CorepointClientID",
			"CorepointMachineID",
			"CorepointInboundConnectionID",
			"CorepointOutboundConnectionID",
			"CorepointUsername",
			"CorepointPassword",
			"AdditionalOutboundXML",
			"AutoSend",
			"AutoDownload",
			"CorepointDataExportGeneratorAQN",
			"CorepointSenderAQN",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ExportXMLLayout",
			"ExportBusinessObjectName",
			"ExportKeyLookupFieldName",
			"TestMode",
			"DralanoVaultURL",
			"OverrideDralanoVaultURL",
			"TransmissionAQN",
			"RequestID",
			"DralanoVaultSubmissionURL"
		};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Identical to columns entry for entry, so each property name equals its column name. Keep
		/// the two arrays in step when either changes.
		/// </summary>
		private static readonly string[] attributes = new string [] {
			"TransmissionOutboundUid",
			"TransmissionType",
			"Status",
			"Description",
			"RawMessage",
			"TransmissionControlXML",
			"EnqueuedTimestamp",
			"LastTransmissionAttempt",
			"NumberOfTransmissionAttempts",
			"SuccessfulTransmissionTimestamp",
			"LastError",
			"CorepointClientID",
			"CorepointMachineID",
			"CorepointInboundConnectionID",
			"CorepointOutboundConnectionID",
			"CorepointUsername",
			"CorepointPassword",
			"AdditionalOutboundXML",
			"AutoSend",
			"AutoDownload",
			"CorepointDataExportGeneratorAQN",
			"CorepointSenderAQN",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ExportXMLLayout",
			"ExportBusinessObjectName",
			"ExportKeyLookupFieldName",
			"TestMode",
			"DralanoVaultURL",
			"OverrideDralanoVaultURL",
			"TransmissionAQN",
			"RequestID",
			"DralanoVaultSubmissionURL"
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty, which matches GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[] {
		};

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null whatever index
		/// name it is given.
		/// </summary>
		private static readonly string[] uniqueindexes = new string [] {};
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Empty, in line with IsLargeProperty answering false for every name, including the TEXT
		/// and XML columns.
		/// </summary>
		private static readonly string[] largeProperties = new string[0] ;
		public override string[] LargeProperties
		{
			get { return largeProperties ; }
		}

		/// <summary>
		/// One static instance shared by every ViewTransmissionOutboundMap, so any entry added
		/// through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() ;
		/// <summary>
		/// Null, like ClassMapColumn, so no column selects among subclass types for rows of this
		/// view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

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

		public override string ClassMapColumn
		{
			get { return null; }
		}
	
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties ; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0) ;

			return relationInfos;
		}


		/// <summary>
		/// Hands out a NewGuidPkInitializer, which matches the Guid type of TransmissionOutboundUid
		/// in WriteBasicSchema and GetPropertyType.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer() ;
		}
		
		/// <summary>
		/// Builds the in-memory DataTable shape with CLR types that agree with GetPropertyType.
		/// Five columns skip the AllowDBNull assignment: TransmissionOutboundUid, TransmissionType,
		/// Status, EnqueuedTimestamp and NumberOfTransmissionAttempts. These are exactly the five
		/// that IsRequired reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Set to unique here. When it is later made the primary key, ADO.NET also makes it
			// non-nullable.
			DataColumn pkcolumn = table.Columns.Add("TransmissionOutboundUid", typeof(Guid));
			pkcolumn.Unique = true;
			DataColumn column = table.Columns.Add("TransmissionType", typeof(string));
			column = table.Columns.Add("Status", typeof(short));
			column = table.Columns.Add("Description", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("RawMessage", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("TransmissionControlXML", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("EnqueuedTimestamp", typeof(DateTime));
			column = table.Columns.Add("LastTransmissionAttempt", typeof(DateTime));
			column.AllowDBNull = true ;
			column = table.Columns.Add("NumberOfTransmissionAttempts", typeof(int));
			column = table.Columns.Add("SuccessfulTransmissionTimestamp", typeof(DateTime));
			column.AllowDBNull = true ;
			column = table.Columns.Add("LastError", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointClientID", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointMachineID", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointInboundConnectionID", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointOutboundConnectionID", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointUsername", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointPassword", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("AdditionalOutboundXML", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("AutoSend", typeof(Boolean));
			column.AllowDBNull = true ;
			column = table.Columns.Add("AutoDownload", typeof(Boolean));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointDataExportGeneratorAQN", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("CorepointSenderAQN", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column.AllowDBNull = true ;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true ;
			column = table.Columns.Add("ExportXMLLayout", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("ExportBusinessObjectName", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("ExportKeyLookupFieldName", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("TestMode", typeof(Boolean));
			column.AllowDBNull = true ;
			column = table.Columns.Add("DralanoVaultURL", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("OverrideDralanoVaultURL", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("TransmissionAQN", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("RequestID", typeof(string));
			column.AllowDBNull = true ;
			column = table.Columns.Add("DralanoVaultSubmissionURL", typeof(string));
			column.AllowDBNull = true ;
			
			// Runs last because every column, the key included, must already exist in
			// table.Columns before it can be named here.
			table.PrimaryKey = new DataColumn[] {table.Columns["TransmissionOutboundUid"]};
		}

		/// <summary>
		/// A linear, case-sensitive scan of the 33 column names. "status" returns false while
		/// "Status" returns true, and a null propName matches nothing and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
				if (name == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Only the five columns the view declares non-nullable return true. Every other column,
		/// and any unknown or null name, falls to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TransmissionOutboundUid" :   return true; //nullable=False
				case "TransmissionType" :   return true; //nullable=False
				case "Status" :   return true; //nullable=False
				case "EnqueuedTimestamp" :   return true; //nullable=False
				case "NumberOfTransmissionAttempts" :   return true; //nullable=False
				default : 		return false;
			}
		}

		/// <summary>
		/// No property is hidden. Every input, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default : 		return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default : 		return false;
			}
		}

		/// <summary>
		/// Gives a length only for the VARCHAR columns, and each VARCHAR column has one. For
		/// example, RequestID returns 50 and TransmissionAQN returns 1024. TEXT, XML, numeric,
		/// date, bit and Guid columns, as well as unknown names, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "TransmissionType" :   return 50;  //nullable=False
				case "Description" :   return 1000;  //nullable=True
				case "CorepointClientID" :   return 100;  //nullable=True
				case "CorepointMachineID" :   return 100;  //nullable=True
				case "CorepointInboundConnectionID" :   return 100;  //nullable=True
				case "CorepointOutboundConnectionID" :   return 100;  //nullable=True
				case "CorepointUsername" :   return 100;  //nullable=True
				case "CorepointPassword" :   return 100;  //nullable=True
				case "CorepointDataExportGeneratorAQN" :   return 512;  //nullable=True
				case "CorepointSenderAQN" :   return 512;  //nullable=True
				case "ExportBusinessObjectName" :   return 250;  //nullable=True
				case "ExportKeyLookupFieldName" :   return 250;  //nullable=True
				case "DralanoVaultURL" :   return 512;  //nullable=True
				case "OverrideDralanoVaultURL" :   return 512;  //nullable=True
				case "TransmissionAQN" :   return 1024;  //nullable=True
				case "RequestID" :   return 50;  //nullable=True
				case "DralanoVaultSubmissionURL" :   return 512;  //nullable=True
				default : 		return -1;
			}
		}
		
		/// <summary>
		/// No column carries a scale, so the result is -1 for every input.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : 		return -1;
			}
		}
		/// <summary>
		/// The precisions are the digit counts of the integer types behind each column. SMALLINT
		/// has 5 because its maximum is 32767, and INTEGER has 10 because its maximum is
		/// 2147483647. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Status" :   return 5;  //nullable=False
				case "NumberOfTransmissionAttempts" :   return 10;  //nullable=False
				default : 		return -1;
			}
		}
		/// <summary>
		/// Each date column, and any other name through the default branch, gets
		/// DateTimeBehavior.None, so no column is treated differently here.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName) 
			{
				case "EnqueuedTimestamp" :    return DateTimeBehavior.None;
				case "LastTransmissionAttempt" :    return DateTimeBehavior.None;
				case "SuccessfulTransmissionTimestamp" :    return DateTimeBehavior.None;
				case "LastModifiedDate" :    return DateTimeBehavior.None;
				default : 		return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each of the 33 columns. Unlike GetPropertyType, it
		/// has no fallback: an unknown name, or a null one, which also lands in default, throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "TransmissionOutboundUid" :   return "UNIQUEIDENTIFIER";
				case "TransmissionType" :   return "VARCHAR";
				case "Status" :   return "SMALLINT";
				case "Description" :   return "VARCHAR";
				case "RawMessage" :   return "TEXT";
				case "TransmissionControlXML" :   return "XML";
				case "EnqueuedTimestamp" :   return "DATETIME";
				case "LastTransmissionAttempt" :   return "DATETIME";
				case "NumberOfTransmissionAttempts" :   return "INTEGER";
				case "SuccessfulTransmissionTimestamp" :   return "DATETIME";
				case "LastError" :   return "TEXT";
				case "CorepointClientID" :   return "VARCHAR";
				case "CorepointMachineID" :   return "VARCHAR";
				case "CorepointInboundConnectionID" :   return "VARCHAR";
				case "CorepointOutboundConnectionID" :   return "VARCHAR";
				case "CorepointUsername" :   return "VARCHAR";
				case "CorepointPassword" :   return "VARCHAR";
				case "AdditionalOutboundXML" :   return "TEXT";
				case "AutoSend" :   return "BIT";
				case "AutoDownload" :   return "BIT";
				case "CorepointDataExportGeneratorAQN" :   return "VARCHAR";
				case "CorepointSenderAQN" :   return "VARCHAR";
				case "LastModifiedDate" :   return "DATETIME";
				case "LastModifiedByUid" :   return "UNIQUEIDENTIFIER";
				case "ExportXMLLayout" :   return "TEXT";
				case "ExportBusinessObjectName" :   return "VARCHAR";
				case "ExportKeyLookupFieldName" :   return "VARCHAR";
				case "TestMode" :   return "BIT";
				case "DralanoVaultURL" :   return "VARCHAR";
				case "OverrideDralanoVaultURL" :   return "VARCHAR";
				case "TransmissionAQN" :   return "VARCHAR";
				case "RequestID" :   return "VARCHAR";
				case "DralanoVaultSubmissionURL" :   return "VARCHAR";
				default : 		throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// Maps the database types to CLR types. UNIQUEIDENTIFIER becomes Guid, SMALLINT becomes
		/// short, INTEGER becomes int, BIT becomes Boolean, DATETIME becomes DateTime, and VARCHAR,
		/// TEXT and XML all become string. Names outside the 33 are passed to the base EntityMap
		/// instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TransmissionOutboundUid" :   return typeof(Guid);
				case "TransmissionType" :   return typeof(string);
				case "Status" :   return typeof(short);
				case "Description" :   return typeof(string);
				case "RawMessage" :   return typeof(string);
				case "TransmissionControlXML" :   return typeof(string);
				case "EnqueuedTimestamp" :   return typeof(DateTime);
				case "LastTransmissionAttempt" :   return typeof(DateTime);
				case "NumberOfTransmissionAttempts" :   return typeof(int);
				case "SuccessfulTransmissionTimestamp" :   return typeof(DateTime);
				case "LastError" :   return typeof(string);
				case "CorepointClientID" :   return typeof(string);
				case "CorepointMachineID" :   return typeof(string);
				case "CorepointInboundConnectionID" :   return typeof(string);
				case "CorepointOutboundConnectionID" :   return typeof(string);
				case "CorepointUsername" :   return typeof(string);
				case "CorepointPassword" :   return typeof(string);
				case "AdditionalOutboundXML" :   return typeof(string);
				case "AutoSend" :   return typeof(Boolean);
				case "AutoDownload" :   return typeof(Boolean);
				case "CorepointDataExportGeneratorAQN" :   return typeof(string);
				case "CorepointSenderAQN" :   return typeof(string);
				case "LastModifiedDate" :   return typeof(DateTime);
				case "LastModifiedByUid" :   return typeof(Guid);
				case "ExportXMLLayout" :   return typeof(string);
				case "ExportBusinessObjectName" :   return typeof(string);
				case "ExportKeyLookupFieldName" :   return typeof(string);
				case "TestMode" :   return typeof(Boolean);
				case "DralanoVaultURL" :   return typeof(string);
				case "OverrideDralanoVaultURL" :   return typeof(string);
				case "TransmissionAQN" :   return typeof(string);
				case "RequestID" :   return typeof(string);
				case "DralanoVaultSubmissionURL" :   return typeof(string);
				default : 		return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property links to another entity, so the result is null for every input.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default : 		return null;
			}
		}

		/// <summary>
		/// Has no case for any name, so every call, including one for TransmissionControlXML, ends
		/// in ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default :		throw new System.ApplicationException("Unable to find property "+propName);
			}
		}

	}
	#endregion
}

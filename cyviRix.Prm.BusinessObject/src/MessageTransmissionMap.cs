/*
 * Describes the MessageTransmission table to the Neo framework by name: its columns, its single
 * Guid key, its two parent relations, the DataTable schema and DataSet relations it builds, and
 * per-property metadata. The static arrays back both the lookups and the read-only properties, so
 * the arrays and every switch must list the same names in step. WriteRelations reads columns from
 * the table named MessageTransmission in the same DataSet, so WriteBasicSchema must have added
 * them first. Queries for unlisted names fall back to -1, false, None, null or a base call, while
 * GetPropertyTypeName and GetXmlPropertyRootName throw instead.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using log4net;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	// ---------------------- MessageTransmission ---------------------------

	/// <summary>
	/// Entity Map Class for the MessageTransmission entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageTransmissionMap : EntityMap
	{
		/// <summary>
		/// Single-column key returned by PrimaryKeyColumns; it must name the same column that
		/// WriteBasicSchema sets as table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"HL7PartnerMessageUid"			// 0
		};
		
		/// <summary>
		/// HasColumn scans this array, so a name left out here reports false even if
		/// WriteBasicSchema still adds the column; the order follows the schema order.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"HL7PartnerMessageUid",
			"HL7PartnerUid",
			"ExternalId",
			"Name",
			"TranslatorAQN",
			"TransmissionAQN",
			"TransmissionSettings",
			"OutboundFilePrefix",
			"OutboundFileSuffix",
			"FTPAddress",
			"FTPUser",
			"FTPPassword",
			"SegmentSeparator",
			"SendPort",
			"SendMessageDirectory",
			"HL7XmlStructure",
			"MessageType",
			"MessageEvent",
			"IpAddress",
			"BeginMessage",
			"EndMessage",
			"ReceiveAck",
			"TestMode",
			"FTPProtocol"
		};

		/// <summary>
		/// Holds the same names in the same order as columns and is returned by Attributes; a new
		/// property has to be added to both arrays.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"HL7PartnerMessageUid",
			"HL7PartnerUid",
			"ExternalId",
			"Name",
			"TranslatorAQN",
			"TransmissionAQN",
			"TransmissionSettings",
			"OutboundFilePrefix",
			"OutboundFileSuffix",
			"FTPAddress",
			"FTPUser",
			"FTPPassword",
			"SegmentSeparator",
			"SendPort",
			"SendMessageDirectory",
			"HL7XmlStructure",
			"MessageType",
			"MessageEvent",
			"IpAddress",
			"BeginMessage",
			"EndMessage",
			"ReceiveAck",
			"TestMode",
			"FTPProtocol"
		};

		/// <summary>
		/// Each name here is also a key in the map built by GetRelationInfos and part of a relation
		/// name in WriteRelations.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"HL7PartnerMessage",
			"HL7Partner"
		};

		/// <summary>
		/// Empty, matching GetUniqueIndexColumns, which returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0]
		{
		};

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0]
		{
		};

		/// <summary>
		/// The IsUDFView entry holds the same value the IsUDFView property returns.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
			{ "IsUDFView", "false" },
			{ "javaName", "MessageTransmission" }
		};

		/// <summary>
		/// Returned by ClassMaps; ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			// Two entries, keyed by the names in the relations array.
			IDictionary map = new Hashtable(2); // Reserve for growth
			// HL7PartnerMessageUid is both the key of this table and the link to
			// HL7PartnerMessage, so each partner message has at most one transmission row; the
			// same pairing is built as a DataRelation in WriteRelations.
			map.Add("HL7PartnerMessage", new RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(MessageTransmission), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
			map.Add("HL7Partner", new RelationInfo(this.Factory, typeof(HL7Partner), typeof(MessageTransmission), "HL7PartnerUid", "HL7PartnerUid"));
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on each call; a null input gives an empty list, and otherwise
			// the items keep their input order.
			EntityObjectList<MessageTransmission> objList = new EntityObjectList<MessageTransmission>();
			if (list != null)
			{
				objList.AddRange(list);
			}
			return objList;
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Marked unique here; setting PrimaryKey below also makes the column reject nulls.
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
			column.Unique = true; 
			column = table.Columns.Add("HL7PartnerUid", typeof(Guid)); 
			column = table.Columns.Add("ExternalId", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TranslatorAQN", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TransmissionAQN", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TransmissionSettings", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OutboundFilePrefix", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OutboundFileSuffix", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FTPAddress", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FTPUser", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FTPPassword", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SegmentSeparator", typeof(System.String));
			column.AllowDBNull = true;
			// Stored as a 16-bit integer, so values range from -32768 to 32767;
			// GetPropertyTypeName reports it as SMALLINT.
			column = table.Columns.Add("SendPort", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("SendMessageDirectory", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("HL7XmlStructure", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageEvent", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IpAddress", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("BeginMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReceiveAck", typeof(System.Boolean)); 
			column = table.Columns.Add("TestMode", typeof(System.Boolean)); 
			// A Guid column that allows nulls; GetPropertyRelationInfo builds no relation for it.
			column = table.Columns.Add("FTPProtocol", typeof(Guid));
			column.AllowDBNull = true;
			
			// Runs after every column is added, because it looks the column up in table.Columns by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["HL7PartnerMessageUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check keeps a second call from adding the relation twice. The table check
			// skips the link while HL7PartnerMessage is not yet in the DataSet; once that table is
			// loaded, a later call adds the link.
			if (table.DataSet.Relations["HL7PartnerMessage*MessageTransmission.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
			{
				DataRelation rel = table.DataSet.Relations.Add("HL7PartnerMessage*MessageTransmission.HL7PartnerMessageUid", table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["MessageTransmission"].Columns["HL7PartnerMessageUid"]);
				// With Rule.None, a changed or deleted parent key is not carried into
				// MessageTransmission rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			// Same guard as above: the HL7Partner link is added only once, and only when that
			// table is present.
			if (table.DataSet.Relations["HL7Partner*MessageTransmission.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("HL7Partner"))
			{
				DataRelation rel = table.DataSet.Relations.Add("HL7Partner*MessageTransmission.HL7PartnerUid", table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables["MessageTransmission"].Columns["HL7PartnerUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Uses string ==, which compares case-sensitively, so "name" returns false while
			// "Name" returns true.
			foreach (string name in columns) 
			{
				if (name == propName)
				{
					return true;
				}
			}
			return false;
	    }
	    
		public override bool IsRequired(string propName)
		{
			// Only the two key columns and the two flag columns are required; every other name,
			// including unknown ones, returns false.
			switch (propName)
			{
				case "HL7PartnerMessageUid": return true;
				case "HL7PartnerUid": return true;
				case "ReceiveAck": return true;
				case "TestMode": return true;
				default: return false;
			}
		}

		
		public override bool IsHidden(string propName)
		{
			// No property is hidden; every name returns false.
			switch (propName)
			{
				default: return false;
			}
		}

		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Return the Size attribute value, -1 if no Size attribute present.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>Size attribute value</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths apply only to the VARCHAR columns. TransmissionSettings and HL7XmlStructure
			// are LONGVARCHAR and get -1, as do SendPort, the Guid and the bool columns; for
			// example, "Name" gives 50 and "HL7XmlStructure" gives -1.
			switch (propName)
			{
				case "ExternalId": return 25;
				case "Name": return 50;
				case "TranslatorAQN": return 512;
				case "TransmissionAQN": return 512;
				case "OutboundFilePrefix": return 50;
				case "OutboundFileSuffix": return 50;
				case "FTPAddress": return 50;
				case "FTPUser": return 50;
				case "FTPPassword": return 50;
				case "SegmentSeparator": return 50;
				case "SendMessageDirectory": return 255;
				case "MessageType": return 50;
				case "MessageEvent": return 50;
				case "IpAddress": return 50;
				case "BeginMessage": return 255;
				case "EndMessage": return 255;
		
				default: return -1;
			}
	    }

		/// <summary>
		/// Return the Scale attribute value, -1 if no Scale attribute present.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>Scale attribute value</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// No property has a scale; every name returns -1.
				default: return -1;
			}
	    }

		/// <summary>
		/// Return the Precision attribute value, -1 if no Precision attribute present.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>Precision attribute value</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// No property has a precision; every name returns -1.
				default: return -1;
			}
		}
		/// <summary>
		/// Return the Date Type attribute if available.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>the date time behavior of the property</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// No property has a date-time behaviour, since the table has no date columns.
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Return the Type name for the given property.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>database type name</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException here, while GetPropertyType passes
			// unknown names to the base class.
			switch (propName)
			{
				case "HL7PartnerMessageUid": return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
				case "ExternalId": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "TranslatorAQN": return "VARCHAR";
				case "TransmissionAQN": return "VARCHAR";
				case "TransmissionSettings": return "LONGVARCHAR";
				case "OutboundFilePrefix": return "VARCHAR";
				case "OutboundFileSuffix": return "VARCHAR";
				case "FTPAddress": return "VARCHAR";
				case "FTPUser": return "VARCHAR";
				case "FTPPassword": return "VARCHAR";
				case "SegmentSeparator": return "VARCHAR";
				case "SendPort": return "SMALLINT";
				case "SendMessageDirectory": return "VARCHAR";
				case "HL7XmlStructure": return "LONGVARCHAR";
				case "MessageType": return "VARCHAR";
				case "MessageEvent": return "VARCHAR";
				case "IpAddress": return "VARCHAR";
				case "BeginMessage": return "VARCHAR";
				case "EndMessage": return "VARCHAR";
				case "ReceiveAck": return "BIT";
				case "TestMode": return "BIT";
				case "FTPProtocol": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Return the Type object for the given property.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>Type for the property</returns>
		public override System.Type GetPropertyType(string propName)
		{
			// Each CLR type matches the type WriteBasicSchema gives the column, for example Int16
			// for SendPort and Guid for FTPProtocol.
			switch (propName)
			{
				case "HL7PartnerMessageUid": return typeof(System.Guid);
				case "HL7PartnerUid": return typeof(System.Guid);
				case "ExternalId": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "TranslatorAQN": return typeof(System.String);
				case "TransmissionAQN": return typeof(System.String);
				case "TransmissionSettings": return typeof(System.String);
				case "OutboundFilePrefix": return typeof(System.String);
				case "OutboundFileSuffix": return typeof(System.String);
				case "FTPAddress": return typeof(System.String);
				case "FTPUser": return typeof(System.String);
				case "FTPPassword": return typeof(System.String);
				case "SegmentSeparator": return typeof(System.String);
				case "SendPort": return typeof(System.Int16);
				case "SendMessageDirectory": return typeof(System.String);
				case "HL7XmlStructure": return typeof(System.String);
				case "MessageType": return typeof(System.String);
				case "MessageEvent": return typeof(System.String);
				case "IpAddress": return typeof(System.String);
				case "BeginMessage": return typeof(System.String);
				case "EndMessage": return typeof(System.String);
				case "ReceiveAck": return typeof(System.Boolean);
				case "TestMode": return typeof(System.Boolean);
				case "FTPProtocol": return typeof(Guid);
				default:
				  	// Names not listed above, such as the relation names, are resolved by the base
				  	// map.
				  	return base.GetPropertyType(propName);
			}
	    }
	    
	    public override RelationInfo GetPropertyRelationInfo(string propName)
	    {
	    	// Builds a new RelationInfo on each call with the same arguments as the matching entry
	    	// in GetRelationInfos.
	    	if (propName == "HL7PartnerMessageUid")
			{
	    		return new RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(MessageTransmission), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
	    	}
	    	if (propName == "HL7PartnerUid")
			{
	    		return new RelationInfo(this.Factory, typeof(HL7Partner), typeof(MessageTransmission), "HL7PartnerUid", "HL7PartnerUid");
	    	}
	    	// Any other property, including the Guid column FTPProtocol, has no relation and
	    	// returns null.
	    	return null;
	    }

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override string TableName 
		{
			get {return "MessageTransmission";}
		}

		public override string[] PrimaryKeyColumns 
		{
			get {return pkcolumns;}
		}

		public override string[] Columns 
		{
			get {return columns;}
		}

		public override string[] Attributes 
		{
			get {return attributes;}
		}

		public override string[] Relations 
		{
			get {return relations;}
		}

		public override string[] LargeProperties 
		{
			get {return largeProperties;}
		}

		public override IDictionary<object, System.Type> ClassMaps 
		{
			get {return classMaps;}
		}

		public override bool IsView 
		{
			// Reports true, while IsUDFView and the IsUDFView extended property both report false.
			get{return true;}
		}

		public override bool IsUDFView
		{
			get{return false;}
		}

		public override System.Type ObjectType 
		{
			get{return typeof(MessageTransmission);}
		}

		public override System.Type ObjectTypeList
		{
			get{return typeof(EntityObjectList<MessageTransmission>);}
		}

		public override bool CustomUpdateCommand
		{
			get{return false;}
		}

		public override bool CustomInsertCommand
		{
			get{return false;}
		}

		public override bool CustomDeleteCommand
		{
			get{return false;}
		}

		public override string DatabaseSuffix
		{ 
		    // An empty suffix, not null.
		    get{return "";}
		}

		public override string ClassMapColumn
		{ 
		    get{return null;}
		}

		public override string[] UniqueIndexes 
		{
			get {return uniqueindexes;}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No cases, so every index name returns null, consistent with the empty uniqueindexes
			// array.
			switch(uniqueIndex)
			{
				default: return null;
			}
		}
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
	}
	
}

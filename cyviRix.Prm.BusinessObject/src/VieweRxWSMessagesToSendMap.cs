/*
 * Describes how the VieweRxWSMessagesToSend view maps onto an in-memory DataTable and onto
 * VieweRxWSMessagesToSend objects. It gives the sixteen columns, their CLR and SQL types, sizes,
 * precision and which ones are required, with eRxWSMessageUid as the single key column. All
 * metadata lives in static readonly fields or is answered by chains of exact string comparisons on
 * the property name, so every instance of the map reports the same values. The view declares no
 * relations, unique indexes, large properties or class maps, and IsView returns true.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;

	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Database mapping for VieweRxWSMessagesToSend View
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxWSMessagesToSendMap : EntityMap
	{
		/// <summary>
		/// Wraps any set of entity objects in a new typed list. A null input yields an empty list
		/// instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VieweRxWSMessagesToSend> q = new EntityObjectList<VieweRxWSMessagesToSend>();
			if(list != null)
			{
				q.AddRange(list);
			}
			return q;
		}

		public VieweRxWSMessagesToSendMap() : base()
		{
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(VieweRxWSMessagesToSend);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<VieweRxWSMessagesToSend>);
			}
		}

		public override string TableName
		{
			get
			{
				return "VieweRxWSMessagesToSend";
			}
		}

		/// <summary>
		/// Single key column. WriteBasicSchema sets the DataTable primary key to this same column.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] { "eRxWSMessageUid" };
		/// <summary>
		/// The static array itself is returned without copying, so a caller that writes into it
		/// changes what every map instance reports. The same holds for Columns and Attributes.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Drives HasColumn. The attributes array below holds the same sixteen names in the same
		/// order.
		/// </summary>
		private static readonly String[] columns = new String[] { "eRxWSMessageUid", "eRxWSPharmacyClearinghouseUid", "eRxWSClinicCenterUid", "eRxWSMessageTypeUid", "MessageID", "MessageXML", "DateTimeReceived", "InterfaceDetails", "TranslatorAQN", "TransmissionAQN", "Processed", "LastProcessAttempt", "InterfaceDetailsAQN", "MessageFunction", "GeneratorAQN", "RequestRestrictTo" };
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly String[] attributes = new String[] { "eRxWSMessageUid", "eRxWSPharmacyClearinghouseUid", "eRxWSClinicCenterUid", "eRxWSMessageTypeUid", "MessageID", "MessageXML", "DateTimeReceived", "InterfaceDetails", "TranslatorAQN", "TransmissionAQN", "Processed", "LastProcessAttempt", "InterfaceDetailsAQN", "MessageFunction", "GeneratorAQN", "RequestRestrictTo" };
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly String[] relations = new String[] {  };
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly String[] uniqueindexes = new String[] {  };
		private static readonly String[] largeProperties = new String[] {  };
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the map as describing a view but not a UDF view. The three Custom...Command
		/// properties below all return false.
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// A single static StringDictionary is shared by every instance of this map, so entries
		/// added through one instance are visible through all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns an empty hashtable, in line with the empty relations array and with
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			return new System.Collections.Hashtable(0);
		}

		/// <summary>
		/// Supplies a NewGuidPkInitializer for the single Guid key column, eRxWSMessageUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the DataTable columns with their CLR types. Columns without an explicit
		/// AllowDBNull = true keep the DataColumn default, which also allows DBNull, so the
		/// non-null rule for those columns comes from IsRequired rather than from the table. The
		/// exception is eRxWSMessageUid, which becomes non-nullable and unique once it is set as
		/// the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eRxWSMessageUid", typeof (System.Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof (System.Guid));
			table.Columns.Add("eRxWSClinicCenterUid", typeof (System.Guid));
			table.Columns.Add("eRxWSMessageTypeUid", typeof (System.Guid)).AllowDBNull = true;
			table.Columns.Add("MessageID", typeof (String));
			table.Columns.Add("MessageXML", typeof (String));
			table.Columns.Add("DateTimeReceived", typeof (DateTime)).AllowDBNull = true;
			table.Columns.Add("InterfaceDetails", typeof (String));
			table.Columns.Add("TranslatorAQN", typeof (String)).AllowDBNull = true;
			table.Columns.Add("TransmissionAQN", typeof (String)).AllowDBNull = true;
			table.Columns.Add("Processed", typeof (Int16));
			table.Columns.Add("LastProcessAttempt", typeof (DateTime)).AllowDBNull = true;
			table.Columns.Add("InterfaceDetailsAQN", typeof (String)).AllowDBNull = true;
			table.Columns.Add("MessageFunction", typeof (String)).AllowDBNull = true;
			table.Columns.Add("GeneratorAQN", typeof (String)).AllowDBNull = true;
			table.Columns.Add("RequestRestrictTo", typeof (Int16)).AllowDBNull = true;

			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSMessageUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the sixteen column names. An unknown or differently cased
		/// name returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach(String cname in columns)
			{
				if( cname == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true for exactly the seven columns that WriteBasicSchema leaves without an
		/// explicit AllowDBNull = true. Every other name, known or unknown, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			if(propName == "eRxWSMessageUid")
			{
				return true;
			}
			if(propName == "eRxWSPharmacyClearinghouseUid")
			{
				return true;
			}
			if(propName == "eRxWSClinicCenterUid")
			{
				return true;
			}
			if(propName == "MessageID")
			{
				return true;
			}
			if(propName == "MessageXML")
			{
				return true;
			}
			if(propName == "InterfaceDetails")
			{
				return true;
			}
			if(propName == "Processed")
			{
				return true;
			}
			return false;
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}

		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Sets maximum lengths only for the six VARCHAR columns: 35 for MessageID, 50 for
		/// MessageFunction and 1024 for each AQN column. The XML, Guid, date and numeric columns
		/// and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			if(propName == "MessageID")
			{
				return 35;
			}
			if(propName == "TranslatorAQN")
			{
				return 1024;
			}
			if(propName == "TransmissionAQN")
			{
				return 1024;
			}
			if(propName == "InterfaceDetailsAQN")
			{
				return 1024;
			}
			if(propName == "MessageFunction")
			{
				return 50;
			}
			if(propName == "GeneratorAQN")
			{
				return 1024;
			}
			return -1;
		}

		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// Precision 5 is given only to the two SMALLINT columns, Processed and RequestRestrictTo.
		/// Every other name returns -1, the same value the scale method returns for all names.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			if(propName == "Processed")
			{
				return 5;
			}
			if(propName == "RequestRestrictTo")
			{
				return 5;
			}
			return -1;
		}

		/// <summary>
		/// Both DateTime columns and every other name return DateTimeBehavior.None, so the two
		/// explicit checks do not change the result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			if(propName == "DateTimeReceived")
			{
				return DateTimeBehavior.None;
			}
			if(propName == "LastProcessAttempt")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the SQL type name for each column. An unknown name throws ApplicationException
		/// here, whereas GetPropertyType passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			if(propName == "eRxWSMessageUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			if(propName == "eRxWSPharmacyClearinghouseUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			if(propName == "eRxWSClinicCenterUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			if(propName == "eRxWSMessageTypeUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			if(propName == "MessageID")
			{
				return "VARCHAR";
			}
			if(propName == "MessageXML")
			{
				return "XML";
			}
			if(propName == "DateTimeReceived")
			{
				return "DATETIME";
			}
			if(propName == "InterfaceDetails")
			{
				return "XML";
			}
			if(propName == "TranslatorAQN")
			{
				return "VARCHAR";
			}
			if(propName == "TransmissionAQN")
			{
				return "VARCHAR";
			}
			if(propName == "Processed")
			{
				return "SMALLINT";
			}
			if(propName == "LastProcessAttempt")
			{
				return "DATETIME";
			}
			if(propName == "InterfaceDetailsAQN")
			{
				return "VARCHAR";
			}
			if(propName == "MessageFunction")
			{
				return "VARCHAR";
			}
			if(propName == "GeneratorAQN")
			{
				return "VARCHAR";
			}
			if(propName == "RequestRestrictTo")
			{
				return "SMALLINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// The CLR types here match those used in WriteBasicSchema, column for column. Names
		/// outside the list go to base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			if(propName == "eRxWSMessageUid")
			{
				return typeof (System.Guid);
			}
			if(propName == "eRxWSPharmacyClearinghouseUid")
			{
				return typeof (System.Guid);
			}
			if(propName == "eRxWSClinicCenterUid")
			{
				return typeof (System.Guid);
			}
			if(propName == "eRxWSMessageTypeUid")
			{
				return typeof (System.Guid);
			}
			if(propName == "MessageID")
			{
				return typeof (String);
			}
			if(propName == "MessageXML")
			{
				return typeof (String);
			}
			if(propName == "DateTimeReceived")
			{
				return typeof (DateTime);
			}
			if(propName == "InterfaceDetails")
			{
				return typeof (String);
			}
			if(propName == "TranslatorAQN")
			{
				return typeof (String);
			}
			if(propName == "TransmissionAQN")
			{
				return typeof (String);
			}
			if(propName == "Processed")
			{
				return typeof (Int16);
			}
			if(propName == "LastProcessAttempt")
			{
				return typeof (DateTime);
			}
			if(propName == "InterfaceDetailsAQN")
			{
				return typeof (String);
			}
			if(propName == "MessageFunction")
			{
				return typeof (String);
			}
			if(propName == "GeneratorAQN")
			{
				return typeof (String);
			}
			if(propName == "RequestRestrictTo")
			{
				return typeof (Int16);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the XML-typed MessageXML and
		/// InterfaceDetails columns.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

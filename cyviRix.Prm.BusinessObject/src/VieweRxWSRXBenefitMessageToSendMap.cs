/*
 * Tells the Neo framework how VieweRxWSRXBenefitMessageToSend maps onto the view of the same name:
 * its 17 columns, single Guid key, SQL type names, sizes, precisions, required columns and UTC
 * date columns. The column lists are static arrays shared by every instance, and each per-property
 * method switches on the column name. The map declares no relations, unique indexes, large
 * properties or class maps, and reports a view with no custom insert, update or delete commands.
 * WriteBasicSchema builds the matching DataTable layout.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitMessageToSendMap: EntityMap
	{
		/// <summary>
		/// One-element key, which is why the factory's FindObject and ReplaceObject pass a
		/// single-value key array.
		/// </summary>
		private static readonly string[] pkcolumns = {"eRxWSRXBenefitMessageUid"};

		/// <summary>
		/// WriteBasicSchema adds columns in this order, and HasColumn scans this list; attributes
		/// holds the same 17 names in the same order.
		/// </summary>
		private static readonly string[] columns = {"eRxWSRXBenefitMessageUid","eRxWSPharmacyClearinghouseUid","eRxWSClinicCenterUid","eRxWSMessageTypeUid","MessageID","MessageXML","DateTimeReceived","InterfaceDetails","TranslatorAQN","TransmissionAQN","Processed","LastProcessAttempt","InterfaceDetailsAQN","MessageFunction","GeneratorAQN","RestrictTo","LastModifiedDate"};

		private static readonly string[] attributes = {"eRxWSRXBenefitMessageUid","eRxWSPharmacyClearinghouseUid","eRxWSClinicCenterUid","eRxWSMessageTypeUid","MessageID","MessageXML","DateTimeReceived","InterfaceDetails","TranslatorAQN","TransmissionAQN","Processed","LastProcessAttempt","InterfaceDetailsAQN","MessageFunction","GeneratorAQN","RestrictTo","LastModifiedDate"};

		private static readonly string[] relations = {};

		private static readonly string[] uniqueindexes = {}; 

		private static readonly string[] largeProperties = {};

		/// <summary>
		/// Nothing in this class adds entries; ExtendedProperties hands out this one shared
		/// instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		

		/// <summary>
		/// Left null; ClassMaps returns it as is, and ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list instead of an exception; otherwise the items are
		/// added to the new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VieweRxWSRXBenefitMessageToSend> result = new EntityObjectList<VieweRxWSRXBenefitMessageToSend>();
			if(list != null) result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(VieweRxWSRXBenefitMessageToSend); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VieweRxWSRXBenefitMessageToSend>); }
		}

		public override string TableName
		{
			get { return "VieweRxWSRXBenefitMessageToSend"; }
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

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// There are no relations, so this returns an empty table created with capacity 0.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			return new System.Collections.Hashtable(0);
		}
		
		/// <summary>
		/// New objects get their key from NewGuidPkInitializer, which fits the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, consistent with UniqueIndexes being empty.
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
		/// Adds the 17 columns with their .NET types in the order of columns; the eight optional
		/// columns are marked AllowDBNull explicitly, and the others keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
				table.Columns.Add("eRxWSRXBenefitMessageUid", typeof(System.Guid)).Unique = true;
			
				table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
			
				table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
			
				table.Columns.Add("eRxWSMessageTypeUid", typeof(System.Guid));
			
				table.Columns.Add("MessageID", typeof(System.String));
			
				table.Columns.Add("MessageXML", typeof(System.String));
			
				table.Columns.Add("DateTimeReceived", typeof(System.DateTime)).AllowDBNull =true;
			
				table.Columns.Add("InterfaceDetails", typeof(System.String));
			
				table.Columns.Add("TranslatorAQN", typeof(System.String)).AllowDBNull =true;
			
				table.Columns.Add("TransmissionAQN", typeof(System.String)).AllowDBNull =true;
			
				table.Columns.Add("Processed", typeof(Int16));
			
				table.Columns.Add("LastProcessAttempt", typeof(System.DateTime)).AllowDBNull =true;
			
				table.Columns.Add("InterfaceDetailsAQN", typeof(System.String)).AllowDBNull =true;
			
				table.Columns.Add("MessageFunction", typeof(System.String)).AllowDBNull =true;
			
				table.Columns.Add("GeneratorAQN", typeof(System.String)).AllowDBNull =true;
			
				table.Columns.Add("RestrictTo", typeof(Int16)).AllowDBNull =true;
			
				table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			

			
				// Assigning PrimaryKey makes ADO.NET set the key column to non-nullable and
				// unique, on top of the Unique flag set when the column was added.
				table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSRXBenefitMessageUid"]};
			
		}

		/// <summary>
		/// Linear scan with exact, case-sensitive equality: "MessageID" gives true but "messageid"
		/// gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Nine columns are required: the four Guids, MessageID, MessageXML, InterfaceDetails,
		/// Processed and LastModifiedDate, which are also the ones WriteBasicSchema leaves without
		/// an explicit AllowDBNull. Any other or unknown name gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				
				case "eRxWSRXBenefitMessageUid":
					return true;
				
				case "eRxWSPharmacyClearinghouseUid":
					return true;
				
				case "eRxWSClinicCenterUid":
					return true;
				
				case "eRxWSMessageTypeUid":
					return true;
				
				case "MessageID":
					return true;
				
				case "MessageXML":
					return true;
				
				case "InterfaceDetails":
					return true;
				
				case "Processed":
					return true;
				
				case "LastModifiedDate":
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
		/// Sizes are declared only for VARCHAR columns: MessageID is capped at 35, MessageFunction
		/// at 50 and each AQN column at 1024. Every other name, including the XML, Guid, date and
		/// SMALLINT columns, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				
				case "MessageID":
					return 35;
				
				case "TranslatorAQN":
					return 1024;
				
				case "TransmissionAQN":
					return 1024;
				
				case "InterfaceDetailsAQN":
					return 1024;
				
				case "MessageFunction":
					return 50;
				
				case "GeneratorAQN":
					return 1024;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return  -1;
			}
		}

		/// <summary>
		/// The two SMALLINT columns report precision 5, the digit count of their -32768 to 32767
		/// range; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				case "Processed":
					return 5;
				
				case "RestrictTo":
					return 5;
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only the three DATETIME columns are Utc, and the entity getters call ToLocalTime on
		/// exactly these; the XML cases and every other name give None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				
				case "MessageXML":
					return DateTimeBehavior.None;
				
				case "DateTimeReceived":
					return DateTimeBehavior.Utc;
				
				case "InterfaceDetails":
					return DateTimeBehavior.None;
				
				case "LastProcessAttempt":
					return DateTimeBehavior.Utc;
				
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;

				
				default:
					return DateTimeBehavior.None;

			}
		}

		/// <summary>
		/// Gives the SQL type name for each column; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "eRxWSRXBenefitMessageUid":
					return "UNIQUEIDENTIFIER";
				
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				
				case "eRxWSClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				
				case "eRxWSMessageTypeUid":
					return "UNIQUEIDENTIFIER";
				
				case "MessageID":
					return "VARCHAR";
				
				case "MessageXML":
					return "XML";
				
				case "DateTimeReceived":
					return "DATETIME";
				
				case "InterfaceDetails":
					return "XML";
				
				case "TranslatorAQN":
					return "VARCHAR";
				
				case "TransmissionAQN":
					return "VARCHAR";
				
				case "Processed":
					return "SMALLINT";
				
				case "LastProcessAttempt":
					return "DATETIME";
				
				case "InterfaceDetailsAQN":
					return "VARCHAR";
				
				case "MessageFunction":
					return "VARCHAR";
				
				case "GeneratorAQN":
					return "VARCHAR";
				
				case "RestrictTo":
					return "SMALLINT";
				
				case "LastModifiedDate":
					return "DATETIME";
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// CLR types match WriteBasicSchema; the SMALLINT columns map to Int16, which the entity
		/// exposes as short.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "eRxWSRXBenefitMessageUid":
					return typeof(System.Guid);
				
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(System.Guid);
				
				case "eRxWSClinicCenterUid":
					return typeof(System.Guid);
				
				case "eRxWSMessageTypeUid":
					return typeof(System.Guid);
				
				case "MessageID":
					return typeof(System.String);
				
				case "MessageXML":
					return typeof(System.String);
				
				case "DateTimeReceived":
					return typeof(DateTime);
				
				case "InterfaceDetails":
					return typeof(System.String);
				
				case "TranslatorAQN":
					return typeof(System.String);
				
				case "TransmissionAQN":
					return typeof(System.String);
				
				case "Processed":
					return typeof(Int16);
				
				case "LastProcessAttempt":
					return typeof(DateTime);
				
				case "InterfaceDetailsAQN":
					return typeof(System.String);
				
				case "MessageFunction":
					return typeof(System.String);
				
				case "GeneratorAQN":
					return typeof(System.String);
				
				case "RestrictTo":
					return typeof(Int16);
				
				case "LastModifiedDate":
					return typeof(DateTime);
				
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, MessageXML and InterfaceDetails included, although both are typed
		/// XML.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public VieweRxWSRXBenefitMessageToSendMap()
		{
		}
	}

}

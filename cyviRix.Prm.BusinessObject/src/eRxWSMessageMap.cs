using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
    /// Map for EntityObject derived classes to DataTable Schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	
    public class eRxWSMessageMap : EntityMap
	{
		/// <summary>Create an EntityObjectList of appropriate type from an arbitrary list of EntityObjects. For EntityMap internal use only.</summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
    		// A null list yields an empty typed list rather than null.
    		EntityObjectList<eRxWSMessage> l = new EntityObjectList<eRxWSMessage>();
			if (list != null) l.AddRange(list);
			return l;
		}
		/// <summary>Object type for the table.</summary>
		public override Type ObjectType { get { return typeof(eRxWSMessage); } }
		/// <summary>Object type for the table's EntityObjectList.</summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eRxWSMessage>); } }
		/// <summary>Name of the database table.</summary>
		public override string TableName { get { return "eRxWSMessage"; } }
		/// <summary>Columns which comprise the primary key.</summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>Array of column names in the database table.</summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>Array of attribute names controlled by this mapping.</summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>Array of valid relation names.</summary>
		public override string[] Relations { get { return relations; } }
		/// <summary>Array of large property names controlled by this mapping.</summary>
		public override string[] LargeProperties {get { return largeProperties; } }
    	/// <summary>Dictionary of class maps controlled by this mapping.</summary>
    	public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
    	/// <summary>Returns whether this is a map for a database view.</summary>
    	public override bool IsView { get { return false; } }
    	/// <summary>Returns whether this is a map for a database UDF view.</summary>
    	public override bool IsUDFView { get { return false; } }
    	/// <summary>Returns whether this uses a custom update command.</summary>
    	public override bool CustomUpdateCommand { get { return false; } }
    	/// <summary>Returns whether this uses a custom insert command.</summary>
    	public override bool CustomInsertCommand { get { return false; } }
    	/// <summary>Returns whether this uses a custom delete command.</summary>
    	public override bool CustomDeleteCommand { get { return false; } }
    	/// <summary>Represents the database suffix this map is bound to, or an empty string if the default database.</summary>
		public override String DatabaseSuffix { get { return ""; } }
		/// <summary>Column containing the class mapping</summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>Array of unique indexes</summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>Retrieves columns which make up the named unique index</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		/// <summary>StringDictionary instance containing ExtendedProperties defined in the XML</summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>Returns the relations to other tables for this DataTable.</summary>
        protected override IDictionary GetRelationInfos()
        {
	        // The capacity of 2 matches the two relations. The keys must equal the names in the
	        // relations array.
	        Hashtable infos = new Hashtable(2);

            // These arguments must stay identical to the ones GetPropertyRelationInfo builds for
            // eRxWSClinicCenterUid.
            infos.Add("eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSMessage), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
            infos.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSMessage), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));
    		return infos;
        }

		/// <summary>Returns the class that will be responsible for intializing PK values.</summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new message gets a freshly generated Guid for eRxWSMessageUid, so nothing
			// outside needs to supply the key.
			return new NewGuidPkInitializer();
		}
		/// <summary>Create and configure the basic schema of the DataTable. Columns, DataTypes, Constraints, etc.</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
	        // Unique here duplicates what the primary key set below already implies. Column order
	        // must match the columns and attributes arrays.
	        table.Columns.Add("eRxWSMessageUid", typeof(System.Guid)).Unique = true;
	        table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
	        table.Columns.Add("MessageID", typeof(string));
	        table.Columns.Add("DateTimeReceived", typeof(System.DateTime)).AllowDBNull = true;
	        table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
	        table.Columns.Add("MessageFunction", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("ReceiverID", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("MessageXML", typeof(string));
	        table.Columns.Add("Processed", typeof(short));
	        table.Columns.Add("LastProcessAttempt", typeof(System.DateTime)).AllowDBNull = true;
	        table.Columns.Add("RequestXML", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("RequestNCPDP", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("ResponseXML", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("ResponseNCPDP", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("ProcessStatus", typeof(string)).AllowDBNull = true;
	        table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
	        table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;

    		// This must run after the columns are added, because it indexes Columns by name.
    		// Making eRxWSMessageUid the primary key also makes ADO.NET disallow nulls in it.
    		table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSMessageUid"] };
		}
		/// <summary>Create any DataRelations within the current DataSet.</summary>
		/// <remarks>This cannot be done when initially creating tables because the related table may not exist yet.</remarks>
		protected override void WriteRelations(DataTable table)
		{
    		// The name check stops Relations.Add from throwing on a duplicate name when
    		// WriteRelations runs more than once on the same DataSet. The Contains check skips the
    		// link while the clinic center table is not yet loaded, so it can be added on a later
    		// call. The name pattern is Parent*Child.Column and must match on both lines.
    		if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSMessage.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
        	{
        		// This looks up the child table by the literal "eRxWSMessage" rather than using
        		// the table parameter, so it only works if the table was added to the DataSet
        		// under TableName.
        		DataRelation rel = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSMessage.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["eRxWSMessage"].Columns["eRxWSClinicCenterUid"]);
        		// Rule.None means changing or deleting a clinic center key never cascades into
        		// messages. While constraints are enforced, a change that would orphan a message
        		// is rejected instead.
        		rel.ChildKeyConstraint.UpdateRule = Rule.None;
        		rel.ChildKeyConstraint.DeleteRule = Rule.None;
        	}
    		// This is the same guard as for the clinic center link: it prevents a duplicate
    		// relation name and waits for the clearinghouse table to exist.
    		if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSMessage.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
        	{
        		DataRelation rel = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSMessage.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["eRxWSMessage"].Columns["eRxWSPharmacyClearinghouseUid"]);
        		// Rule.None applies here as well: no cascade, so a clearinghouse key still
        		// referenced by a message cannot be changed or removed while constraints are
        		// enforced.
        		rel.ChildKeyConstraint.UpdateRule = Rule.None;
        		rel.ChildKeyConstraint.DeleteRule = Rule.None;
        	}
		}
		/// <summary>Returns whether the named column is supported by this map?</summary>
		public override bool HasColumn(string propName)
		{
    		// This is an ordinal, case-sensitive comparison. A null or empty name returns false.
    		foreach (string s in columns)
    			if (s == propName)
    				return true;
    		return false;
		}

		/// <summary>Returns whether the named column is required.</summary>
		public override bool IsRequired(string propName)
		{
    		// Matching is exact and case-sensitive. Any name not listed, including unknown names,
    		// counts as optional.
    		switch(propName)
    		{
        		case "eRxWSMessageUid":
        			return true;
        		case "eRxWSClinicCenterUid":
        			return true;
    	    	case "MessageID":
					return true;
        		case "eRxWSPharmacyClearinghouseUid":
        			return true;
        		case "MessageXML":
        			return true;
        		case "Processed":
        			return true;
    			case "LastModifiedDate":
    				return true;
			}
    		return false;
		}
		/// <summary>Returns whether the named column is hidden.</summary>
		public override bool IsHidden(string propName)
		{
    		// No column of this table is hidden.
    		return false;
		}
		/// <summary>Returns whether the named column is large.</summary>
		public override bool IsLargeProperty(string propName)
		{
    		// Every column returns false here, which matches the empty largeProperties array, even
    		// for the XML and TEXT columns.
    		return false;
		}
		/// <summary>Returns the maximum string length of the named column or -1 if not supported.</summary>
		public override int GetPropertyMaxSize(string propName)
		{
    		// These are character limits for the VARCHAR columns only. XML and TEXT columns, like
    		// all non-string ones, get -1.
    		switch(propName)
    		{
    			case "MessageID":
					return 35;
    			case "MessageFunction":
					return 50;
    			case "ReceiverID":
					return 128;
				default:
					return -1;
			}
		}
		/// <summary>Returns the scale of the named decimal column or -1 if not supported.</summary>
		public override int GetPropertyScale(string propName)
		{
			// No column is decimal, so the scale is always -1.
			return -1;
		}
		/// <summary>Returns the precision of the named numeric column or -1 if not supported.</summary>
		public override int GetPropertyPrecision(string propName)
		{
    		// A SMALLINT holds -32768 to 32767, which is at most five digits, so Processed reports
    		// precision 5. Every other column reports -1.
    		if (propName == "Processed")
    			return 5;
			return -1;
		}
		/// <summary>Returns the date/time behavior of the named column or DateTimeBehavior.None if not supported.</summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
    		// All three DATETIME columns are stored as UTC. A new date column would also need
    		// adding here, or it defaults to Normal.
    		if (propName == "DateTimeReceived")
				return DateTimeBehavior.Utc;
    		if (propName == "LastProcessAttempt")
				return DateTimeBehavior.Utc;
    		if (propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>Returns the database specific datatype for this column.</summary>
		public override String GetPropertyTypeName(string propName)
		{
    		switch(propName)
    		{
    			case "eRxWSMessageUid":
                	return "UNIQUEIDENTIFIER";
    			case "eRxWSClinicCenterUid":
                	return "UNIQUEIDENTIFIER";
    			case "MessageID":
                	return "VARCHAR";
    			case "DateTimeReceived":
                	return "DATETIME";
    			case "eRxWSPharmacyClearinghouseUid":
                	return "UNIQUEIDENTIFIER";
    			case "MessageFunction":
                	return "VARCHAR";
    			case "ReceiverID":
                	return "VARCHAR";
    			case "MessageXML":
                	return "XML";
    			case "Processed":
                	return "SMALLINT";
    			case "LastProcessAttempt":
                	return "DATETIME";
    			case "RequestXML":
                	return "XML";
    			case "RequestNCPDP":
                	return "TEXT";
    			case "ResponseXML":
                	return "XML";
    			case "ResponseNCPDP":
                	return "TEXT";
    			case "ProcessStatus":
                	return "TEXT";
    			case "LastModifiedDate":
                	return "DATETIME";
    			case "LastModifiedByUid":
                	return "UNIQUEIDENTIFIER";
    			default:
    				// Unknown names throw here, whereas GetPropertyType hands them to the base
    				// class. Callers should check HasColumn first.
    				throw new ApplicationException("Unable to find property "+propName);
			}
		}
		/// <summary>Returns the .NET type of the named column.</summary>
		public override Type GetPropertyType(string propName)
		{
    		switch(propName)
    		{
    			case "eRxWSMessageUid":
                	return typeof(System.Guid);
    			case "eRxWSClinicCenterUid":
                	return typeof(System.Guid);
    			case "MessageID":
                	return typeof(string);
    			case "DateTimeReceived":
                	return typeof(System.DateTime);
    			case "eRxWSPharmacyClearinghouseUid":
                	return typeof(System.Guid);
    			case "MessageFunction":
                	return typeof(string);
    			case "ReceiverID":
                	return typeof(string);
    			case "MessageXML":
                	return typeof(string);
    			case "Processed":
                	return typeof(short);
    			case "LastProcessAttempt":
                	return typeof(System.DateTime);
    			case "RequestXML":
                	return typeof(string);
    			case "RequestNCPDP":
                	return typeof(string);
    			case "ResponseXML":
                	return typeof(string);
    			case "ResponseNCPDP":
                	return typeof(string);
    			case "ProcessStatus":
                	return typeof(string);
    			case "LastModifiedDate":
                	return typeof(System.DateTime);
    			case "LastModifiedByUid":
                	return typeof(System.Guid);
			}
    		// Only names outside the switch reach the base implementation.
    		return base.GetPropertyType(propName);
		}

		/// <summary>Returns the related entity of the named column or null if not supported or if there is none.</summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
    		switch(propName)
    		{
    			case "eRxWSClinicCenterUid":
                	// A new RelationInfo is built on every call. Its arguments mirror
                	// GetRelationInfos, so the two must be changed together.
                	return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSMessage), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
    			case "eRxWSPharmacyClearinghouseUid":
                	return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSMessage), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
    		}
    		// Any column that is not a foreign key, and any unknown name, gets null rather than an
    		// exception.
    		return null;
		}

		/// <summary>Returns the XmlRoot name of the specified property in its related ObjectType or null.</summary>
		public override string GetXmlPropertyRootName(string propName)
		{
    		// This throws for every name, including valid columns, because no property here has an
    		// XML root name.
    		throw new ApplicationException("Unable to find property "+propName);
		}
		
        private static readonly string[] pkcolumns = new string[]{"eRxWSMessageUid"};
        /// <summary>
        /// The order and spelling must match WriteBasicSchema and the switch cases below. HasColumn
        /// reads this array, so a name missing here is reported as unsupported.
        /// </summary>
        private static readonly string[] columns = new string[]{"eRxWSMessageUid","eRxWSClinicCenterUid","MessageID","DateTimeReceived","eRxWSPharmacyClearinghouseUid","MessageFunction","ReceiverID","MessageXML","Processed","LastProcessAttempt","RequestXML","RequestNCPDP","ResponseXML","ResponseNCPDP","ProcessStatus","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// This holds the same names in the same order as columns, because every column is also a
        /// mapped attribute.
        /// </summary>
        private static readonly string[] attributes = new string[]{"eRxWSMessageUid","eRxWSClinicCenterUid","MessageID","DateTimeReceived","eRxWSPharmacyClearinghouseUid","MessageFunction","ReceiverID","MessageXML","Processed","LastProcessAttempt","RequestXML","RequestNCPDP","ResponseXML","ResponseNCPDP","ProcessStatus","LastModifiedDate","LastModifiedByUid"};
        private static readonly string[] relations = new string[]{"eRxWSClinicCenter","eRxWSPharmacyClearinghouse"};
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
    	/// <summary>
    	/// This single empty dictionary is shared by every instance of the map.
    	/// </summary>
    	private static readonly StringDictionary extendedProperties = new StringDictionary();
    	/// <summary>
    	/// ClassMapColumn is null, so no class mapping is used and this stays null.
    	/// </summary>
    	private static readonly IDictionary<object, Type> classMaps = null;
    }
}

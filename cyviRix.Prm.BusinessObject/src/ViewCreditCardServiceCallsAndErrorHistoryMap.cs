using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCreditCardServiceCallsAndErrorHistoryMap : EntityMap {
		
		/// <summary>
		/// A null input gives an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewCreditCardServiceCallsAndErrorHistory> typedlist = new EntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>();
			if (list != null) {
				typedlist.AddRange(list);
			}
			return typedlist;
		}

		public override Type ObjectType {
			get { return typeof(ViewCreditCardServiceCallsAndErrorHistory); }
		}
		
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<ViewCreditCardServiceCallsAndErrorHistory>); }
		}
		
	    	
		public override string TableName {
			get { return "ViewCreditCardServiceCallsAndErrorHistory";}
		}
		
		/// <summary>
		/// Uid is the only key column. The factory lookups pass exactly one Guid for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"Uid"};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// This order matches the columns built in WriteBasicSchema. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"Uid", "UserPrmLoginName", "UserPrmLastName", "UserPrmFirstName", "SubmitDate", "SubmitDateTime", "ResponseDateTime", "LastModifiedDate", "DisplayErrorMessage", "ErrorMessage", "ErrorCode", "DralanoEndPointName", "ServiceEndPointName", "CreditCardServiceCallUid", "RemoteSessionId", "UserPrmPersonUid", "ErrorLogUid", "ModuleName", "ServiceMethodCall"};
		public override string[] Columns {
			get { return columns; }
		}
		
		private static readonly string[] attributes = new string[] {"Uid", "UserPrmLoginName", "UserPrmLastName", "UserPrmFirstName", "SubmitDate", "SubmitDateTime", "ResponseDateTime", "LastModifiedDate", "DisplayErrorMessage", "ErrorMessage", "ErrorCode", "DralanoEndPointName", "ServiceEndPointName", "CreditCardServiceCallUid", "RemoteSessionId", "UserPrmPersonUid", "ErrorLogUid", "ModuleName", "ServiceMethodCall"};
		public override string[] Attributes {
			get { return attributes; }
		}
		
		private static readonly string[] relations = new string[] {};
		public override string[] Relations {
			get { return relations; }
		}			
		
		private static readonly string[] uniqueindexes = new string[] {};		
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// There are no unique indexes, so this always returns null.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		
		
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties {
			get { return largeProperties;}
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { 
		    get { return extendedProperties; }
		}
		
		private static readonly IDictionary<object,Type> classMaps = null;
		/// <summary>
		/// Gets optional map of alternative classes for the object.
		/// If not null, returns a Dictionary[object key, Type class]
		/// </summary>
		public override IDictionary<object,Type> ClassMaps {
		    get { return classMaps; }
		}
		
		/// <summary>
		/// This map describes a view, and no custom insert, update or delete commands are declared.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		
	    /// <summary>
	    /// Returns a hashtable containing key,value of propertyname for the key and the RelationInfo for value.
	    /// </summary>
	    protected override IDictionary GetRelationInfos() {
            IDictionary info = new Hashtable(0);
			return info;
   		}

        /// <summary>
        /// Gets the PK intializer object used to set initiali PK values on the
        /// BaseObject when it is created.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            // New instances are given a new Guid as their Uid.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Writes the basic .Net schema for this table
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dc;
			
			// The Uid column is marked unique and still allows DBNull, and the primary key setup
			// at the end repeats that.
			dc = table.Columns.Add("Uid", typeof(System.Guid));
			dc.Unique = true;
			dc.AllowDBNull = true;

			dc = table.Columns.Add("UserPrmLoginName", typeof(System.String));
			dc.AllowDBNull = true;

			// UserPrmLastName, ResponseDateTime, LastModifiedDate and UserPrmPersonUid keep the
			// DataColumn default for AllowDBNull. They are the columns IsRequired reports as true.
			dc = table.Columns.Add("UserPrmLastName", typeof(System.String));
			
			dc = table.Columns.Add("UserPrmFirstName", typeof(System.String));
			dc.AllowDBNull = true;

			// SubmitDate is stored as a DateTime column, while the property exposes it as NeoDate.
			dc = table.Columns.Add("SubmitDate", typeof(System.DateTime));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("SubmitDateTime", typeof(System.DateTime));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ResponseDateTime", typeof(System.DateTime));
			
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			dc = table.Columns.Add("DisplayErrorMessage", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ErrorMessage", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ErrorCode", typeof(System.Int32));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("DralanoEndPointName", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ServiceEndPointName", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("CreditCardServiceCallUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("RemoteSessionId", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("UserPrmPersonUid", typeof(System.Guid));
			
			dc = table.Columns.Add("ErrorLogUid", typeof(System.Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ModuleName", typeof(System.String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("ServiceMethodCall", typeof(System.String));
			dc.AllowDBNull = true;

			// AllowDBNull is set to true again after the primary key is assigned, because
			// assigning the primary key sets it to false.
			table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
		    table.Columns["Uid"].AllowDBNull = true;
		}

		/// <summary>
		/// Tests whether the named property is mapped to a known column.
		/// </summary>
		/// <param name="propName">Name of property</param>
		/// <returns>True if property is a known column, otherwise returns false.</returns>
		public override bool HasColumn(string propName) {
			// The match is exact and case-sensitive, so "uid" is not found.
			foreach(string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Returns true if the named property cannot be null, otherwise returns false.
		/// </summary>
		public override bool IsRequired(string propName) {
			// This list matches the columns left without AllowDBNull in WriteBasicSchema.
			switch (propName) {
				case "UserPrmLastName":
					return true;
				case "ResponseDateTime":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserPrmPersonUid":
					return true;
			
			}
			return false;
		}
		
		/// <summary>
		/// Returns true if the named property is NOT be used in the .Net user interface (e.g. all PKs, FKs and timestamps)
		/// otherwise returns false. GUI implementations shoudl not call this as it should instead
		/// use the ObjectView classes which handle removing all hidden attributes.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			}
			return false;
		}

		/// <summary>
		/// Returns true if the named property is one of the large properties, otherwise returns false.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			}
			return false;
		}
		
		/// <summary>
		/// Returns the maximum size of the named property
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			// Sizes are in characters, matching the validation rules. A result of -1 means no
			// limit is recorded, as for the TEXT, Guid, date and integer columns.
			switch (propName) {
				case "UserPrmLoginName" :
					return 50;
				case "UserPrmLastName" :
					return 50;
				case "UserPrmFirstName" :
					return 50;
				case "DralanoEndPointName" :
					return 250;
				case "ServiceEndPointName" :
					return 250;
				case "RemoteSessionId" :
					return 500;
				case "ModuleName" :
					return 250;
				case "ServiceMethodCall" :
					return 250;
			}
			
			return -1;
		}
		
		/// <summary>
		/// Returns the scale of the named property
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			}
			return -1;
		}
		
		/// <summary>
		/// Returns the precision of the named property
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				// Only ErrorCode has a precision, which is 10 digits. Every other property gives
				// -1.
				case "ErrorCode" :
					return 10;
			}
			return -1;
		}
		
		/// <summary>
		/// Returns DateTimeBehavior for the property specified.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Only these three columns are converted. SubmitDate is left unchanged.
			switch (propName) {
				case "SubmitDateTime":
					return DateTimeBehavior.Utc;
				case "ResponseDateTime":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name of the named property
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "Uid" :
					return "UNIQUEIDENTIFIER" ;
				case "UserPrmLoginName" :
					return "VARCHAR" ;
				case "UserPrmLastName" :
					return "VARCHAR" ;
				case "UserPrmFirstName" :
					return "VARCHAR" ;
				case "SubmitDate" :
					return "DATE" ;
				case "SubmitDateTime" :
					return "DATETIME" ;
				case "ResponseDateTime" :
					return "DATETIME" ;
				case "LastModifiedDate" :
					return "DATETIME" ;
				case "DisplayErrorMessage" :
					return "TEXT" ;
				case "ErrorMessage" :
					return "TEXT" ;
				case "ErrorCode" :
					return "INTEGER" ;
				case "DralanoEndPointName" :
					return "VARCHAR" ;
				case "ServiceEndPointName" :
					return "VARCHAR" ;
				case "CreditCardServiceCallUid" :
					return "UNIQUEIDENTIFIER" ;
				case "RemoteSessionId" :
					return "VARCHAR" ;
				case "UserPrmPersonUid" :
					return "UNIQUEIDENTIFIER" ;
				case "ErrorLogUid" :
					return "UNIQUEIDENTIFIER" ;
				case "ModuleName" :
					return "VARCHAR" ;
				case "ServiceMethodCall" :
					return "VARCHAR" ;
			}
			
			// An unknown name throws here, whereas GetPropertyType passes it to the base class.
			throw new ApplicationException ("Unable to find property " + propName) ;
		}
	
        /// <summary>
        /// Returns the .Net type of the named property
        /// </summary>
        public override Type GetPropertyType(string propName) {
         	switch (propName) {
				case "Uid" :
					return typeof(System.Guid);
				case "UserPrmLoginName" :
					return typeof(System.String);
				case "UserPrmLastName" :
					return typeof(System.String);
				case "UserPrmFirstName" :
					return typeof(System.String);
				case "SubmitDate" :
					return typeof(Neo.Core.NeoDate);
				case "SubmitDateTime" :
					return typeof(System.DateTime);
				case "ResponseDateTime" :
					return typeof(System.DateTime);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				case "DisplayErrorMessage" :
					return typeof(System.String);
				case "ErrorMessage" :
					return typeof(System.String);
				case "ErrorCode" :
					return typeof(System.Int32);
				case "DralanoEndPointName" :
					return typeof(System.String);
				case "ServiceEndPointName" :
					return typeof(System.String);
				case "CreditCardServiceCallUid" :
					return typeof(System.Guid);
				case "RemoteSessionId" :
					return typeof(System.String);
				case "UserPrmPersonUid" :
					return typeof(System.Guid);
				case "ErrorLogUid" :
					return typeof(System.Guid);
				case "ModuleName" :
					return typeof(System.String);
				case "ServiceMethodCall" :
					return typeof(System.String);
			}
			return base.GetPropertyType(propName);
       }

        /// <summary>
        /// Returns the RelationInfo for the named property
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
         	switch (propName) {
			}
			return null;
        }
	
		
		/// <summary>
		/// Gets the root element name for an XmlDocument representation for the named property
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
						
			// No property has an XML root name, so every call throws.
			throw new ApplicationException ("Unable to find property " + propName) ;
		}
	
	}
}

/*
 * Describes to the Neo framework how the ValidateUser entity maps onto the ValidateUser view: its
 * columns, key, value types, size limits and one relation to UserPatientCenter. The static arrays
 * back Columns, Attributes and the key, while WriteBasicSchema and WriteRelations build the
 * matching DataTable columns and DataSet relation. The per-property lookups (HasColumn,
 * GetPropertyType, GetPropertyTypeName, GetPropertyMaxSize) switch on the same 17 names. Adding or
 * renaming a column therefore means editing the arrays, the schema writer and each of those
 * switches together.
 */
namespace cyviRix.Prm.BusinessObject {
	using BusinessObject;
	using Framework;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	///	ValidateUser - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ValidateUserMap : Neo.Framework.EntityMap {
	/// <summary>
	/// Wraps the given entities in a typed ValidateUser list; a null input gives an empty list
	/// rather than null.
	/// </summary>
	public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list) {
		Neo.Framework.EntityObjectList<ValidateUser> elist = new Neo.Framework.EntityObjectList<ValidateUser>();
		if (list != null) {
			elist.AddRange(list);
		}
		return elist;
	}
    		public override Type ObjectType { get { return typeof(ValidateUser); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ValidateUser>);} }
		public override string TableName { get { return "ValidateUser"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// PersonUid is the only key column, matching the PrimaryKey set in WriteBasicSchema and
		/// the Guid initializer returned by GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns=new string[] { "PersonUid" };
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns and attributes hold the same 17 names in the same order, spelled exactly as the
		/// case labels in HasColumn, GetPropertyType and GetPropertyTypeName.
		/// </summary>
		private static readonly string[] columns=new string[] { "PersonUid", "IsProviderUser", "IsProviderUserString", "PermanentProviderSignatureUid", "TodayProviderSignatureUid", "SignatureTypeID", "Name", "InternalName", "Login", "ExternalID", "ClinicCenterUid", "ClinicCenter", "UserPRMCount", "UserIsCacheUser", "IsReplicationDatabase", "DralanoMobileLicense", "ReplicationContext" };
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes=new string[] { "PersonUid", "IsProviderUser", "IsProviderUserString", "PermanentProviderSignatureUid", "TodayProviderSignatureUid", "SignatureTypeID", "Name", "InternalName", "Login", "ExternalID", "ClinicCenterUid", "ClinicCenter", "UserPRMCount", "UserIsCacheUser", "IsReplicationDatabase", "DralanoMobileLicense", "ReplicationContext" };
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// The single relation name here must match the key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations=new string[] { "UserPatientCenter" };
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties=new string[]{  };
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Left null, as is ClassMapColumn, so the map names no column or value-to-type table for
		/// choosing a subclass.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps=null;
		public override bool IsView{ get { return true; } }
		public override  bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; } 
		private static readonly string[] uniqueindexes=new string[]{  };
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Builds a new table on each call with one entry, UserPatientCenter:
		/// ValidateUser.PersonUid is the parent key and UserPatientCenter.UserUid the child key,
		/// with Rule.None for both update and delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary infos = new System.Collections.Hashtable(1);
			infos.Add("UserPatientCenter", new Neo.Core.Util.RelationInfo(Factory, typeof(ValidateUser), typeof(UserPatientCenter), "PersonUid",  "UserUid", Rule.None, Rule.None));
		
			return infos;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, pairing with the Guid-typed PersonUid
		/// key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
		/// <summary>
		/// Adds the 17 columns with CLR types matching GetPropertyType, each one nullable;
		/// PersonUid is also marked Unique.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn dc;
			dc = table.Columns.Add("PersonUid", typeof(System.Guid));dc.Unique = true;dc.AllowDBNull = true;
			dc = table.Columns.Add("IsProviderUser", typeof(bool));dc.AllowDBNull = true;
			dc = table.Columns.Add("IsProviderUserString", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("PermanentProviderSignatureUid", typeof(System.Guid));dc.AllowDBNull = true;
			dc = table.Columns.Add("TodayProviderSignatureUid", typeof(System.Guid));dc.AllowDBNull = true;
			dc = table.Columns.Add("SignatureTypeID", typeof(short));dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("InternalName", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("Login", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("ExternalID", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));dc.AllowDBNull = true;
			dc = table.Columns.Add("ClinicCenter", typeof(string));dc.AllowDBNull = true;
			dc = table.Columns.Add("UserPRMCount", typeof(int));dc.AllowDBNull = true;
			dc = table.Columns.Add("UserIsCacheUser", typeof(bool));dc.AllowDBNull = true;
			dc = table.Columns.Add("IsReplicationDatabase", typeof(bool));dc.AllowDBNull = true;
			dc = table.Columns.Add("DralanoMobileLicense", typeof(bool));dc.AllowDBNull = true;
			dc = table.Columns.Add("ReplicationContext", typeof(string));dc.AllowDBNull = true;
			
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so
			// the next line sets it back to true to keep the column nullable as declared above.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
			table.Columns["PersonUid"].AllowDBNull = true;
    
		}
		/// <summary>
		/// Adds the relation only if the DataSet does not already hold it and the UserPatientCenter
		/// table is already there. Repeat calls therefore do not throw on a duplicate name, and a
		/// call made before that table exists adds nothing. The parent table is looked up by the
		/// name ValidateUser rather than taken from the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			
			if(table.DataSet.Relations["ValidateUser*UserPatientCenter.UserUid"] == null && table.DataSet.Tables.Contains("UserPatientCenter")) {
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ValidateUser*UserPatientCenter.UserUid", table.DataSet.Tables["ValidateUser"].Columns["PersonUid"], table.DataSet.Tables["UserPatientCenter"].Columns["UserUid"]);
				// Rule.None on the child key constraint leaves UserPatientCenter rows untouched
				// when a parent PersonUid changes or its row is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
    		}
		}
		/// <summary>
		/// Matches names case-sensitively against the 17 columns: "Login" returns true, while
		/// "login" and "UserPatientCenter" return false, the latter being a relation rather than a
		/// column.
		/// </summary>
		public override bool HasColumn(string propName) {
			switch( propName ) {
			    case "PersonUid":
			    case "IsProviderUser":
			    case "IsProviderUserString":
			    case "PermanentProviderSignatureUid":
			    case "TodayProviderSignatureUid":
			    case "SignatureTypeID":
			    case "Name":
			    case "InternalName":
			    case "Login":
			    case "ExternalID":
			    case "ClinicCenterUid":
			    case "ClinicCenter":
			    case "UserPRMCount":
			    case "UserIsCacheUser":
			    case "IsReplicationDatabase":
			    case "DralanoMobileLicense":
			    case "ReplicationContext":   return true;
			}
			return false;
		}
		/// <summary>
		/// This lookup and the next two have empty switches, so they return false for any name; no
		/// column is required, hidden or large, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch( propName ) {
			}
			return false;
		}
		public override bool IsHidden(string propName) {
			switch( propName ) {
			}
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			switch( propName ) {
			}
			return false;
		}
		/// <summary>
		/// Gives the character limit for the seven VARCHAR columns, e.g. "Login" gives 50 and
		/// "ReplicationContext" 1024. Any other name, including the Guid, bit and number columns or
		/// an unknown name, falls through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch( propName ) {
			
			case "IsProviderUserString" :
				return 3;
			case "Name" :
				return 225;
			case "InternalName" :
				return 200;
			case "Login" :
				return 50;
			case "ExternalID" :
				return 25;
			case "ClinicCenter" :
				return 50;
			case "ReplicationContext" :
				return 1024;
			
			}
			return -1;
		}
		/// <summary>
		/// Scale, precision and date-time behavior have no per-column entries, so they return -1,
		/// -1 and DateTimeBehavior.None for any name.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch( propName ) {
			}
			return -1;
		}
		public override int GetPropertyPrecision(string propName) {
			switch( propName ) {
			}
			return -1;
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch( propName ) {
			}
			return Neo.Core.DateTimeBehavior.None;
		}
			/// <summary>
			/// Returns the SQL type name for each column. Unlike GetPropertyType, an unknown name
			/// is not passed to the base class but throws an ApplicationException naming it.
			/// </summary>
			public override string GetPropertyTypeName(string propName) {
			switch( propName ) {
			case "PersonUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "IsProviderUser":   			   	   	return "BIT";			
			case "IsProviderUserString":   			   	   	return "VARCHAR";			
			case "PermanentProviderSignatureUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "TodayProviderSignatureUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "SignatureTypeID":   			   	   	return "TINYINT";			
			case "Name":   			   	   	return "VARCHAR";			
			case "InternalName":   			   	   	return "VARCHAR";			
			case "Login":   			   	   	return "VARCHAR";			
			case "ExternalID":   			   	   	return "VARCHAR";			
			case "ClinicCenterUid":   			   	   	return "UNIQUEIDENTIFIER";			
			case "ClinicCenter":   			   	   	return "VARCHAR";			
			case "UserPRMCount":   			   	   	return "INTEGER";			
			case "UserIsCacheUser":   			   	   	return "BIT";			
			case "IsReplicationDatabase":   			   	   	return "BIT";			
			case "DralanoMobileLicense":   			   	   	return "BIT";			
			case "ReplicationContext":   			   	   	return "VARCHAR";			
			}
			throw new ApplicationException("Unable to find property " + propName );
		}
		/// <summary>
		/// Mirrors the types set in WriteBasicSchema; names not listed here go to the base
		/// EntityMap implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch( propName ) {
			    case "PersonUid" : return typeof(System.Guid);
			    case "IsProviderUser" : return typeof(bool);
			    case "IsProviderUserString" : return typeof(string);
			    case "PermanentProviderSignatureUid" : return typeof(System.Guid);
			    case "TodayProviderSignatureUid" : return typeof(System.Guid);
			    case "SignatureTypeID" : return typeof(short);
			    case "Name" : return typeof(string);
			    case "InternalName" : return typeof(string);
			    case "Login" : return typeof(string);
			    case "ExternalID" : return typeof(string);
			    case "ClinicCenterUid" : return typeof(System.Guid);
			    case "ClinicCenter" : return typeof(string);
			    case "UserPRMCount" : return typeof(int);
			    case "UserIsCacheUser" : return typeof(bool);
			    case "IsReplicationDatabase" : return typeof(bool);
			    case "DralanoMobileLicense" : return typeof(bool);
			    case "ReplicationContext" : return typeof(string);
			    
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// No property is tied to a relation here, so this returns null for any name, including
		/// UserPatientCenter.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName ) {
			switch( propName ) {
			}
			return null;
		}
		/// <summary>
		/// The switch has no cases, so every call ends in the ApplicationException, whatever the
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName ) {
		switch( propName ) {
			}
			throw new ApplicationException("Unable to find property " + propName );
		}
    }
}

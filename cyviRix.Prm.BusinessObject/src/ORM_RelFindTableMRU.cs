using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#region Persistent Class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for RelFindTableMRU
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableMRUMap : EntityMap
	{
		#region Property Constants
		/// <summary>
		/// The primary key is a single Guid column, filled on creation by NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = {"RelFindTableMRUUid"};
		private static readonly string[] columns = { "RelFindTableMRUUid", "FindTableUid", "FindControlBehaviorUid", "UserUid", "Uid", "MRUOrder", "Exclude", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "RelFindTableMRUUid", "FindTableUid", "FindControlBehaviorUid", "UserUid", "Uid", "MRUOrder", "Exclude", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = { "FindTable", "FindControlBehavior", "User" };
		/// <summary>
		/// Each name here must have a matching case in GetUniqueIndexColumns, or that method
		/// returns null for it.
		/// </summary>
		private static readonly string[] uniqueindexes = { "IX_RelFindTableMRU_Unique" };
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		
		#region override definitions
		/// <summary>
		/// Create a new list from the given IEntityObject enumeration.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<RelFindTableMRU> result = new EntityObjectList<RelFindTableMRU>();
			// A null source gives an empty list rather than an exception.
			if ( list != null ) result.AddRange( list );
			return result;
		}

		/// <summary>
		/// Get RelFindTableMRU object type.  Used for reflection.
		/// </summary>
		public override Type ObjectType { get { return typeof(RelFindTableMRU); } }
		/// <summary>
		/// Get Generic EntityObjectList type.  Used for reflection.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelFindTableMRU>); } }
		/// <summary>
		/// Get Table Name
		/// </summary>
		public override string TableName { get { return "RelFindTableMRU"; } }
		/// <summary>
		/// Get Primary Key Columns
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }	
		/// <summary>
		/// Get Non-Hidden Columns
		/// </summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Get attribute columns (visible)
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Get navigation property columns
		/// </summary>
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// Get Large Property Column Names
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Get ClassMaps - applies only to class table inheritance
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Is this a read only view (possiby based on a sql udf function)
		/// </summary>
		public override bool IsView { get { return false; } }
		/// <summary>
		/// Is this a UDF View object (view is based on a sql udf function)
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Does this object map to a persistent object that uses custom update stored procedure.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Does this object map to a persistent object that uses custom insert stored procedure.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Does this object map to a persistent object that uses custom delete stored procedure.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// Gets database suffix.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// Gets the class map column - applies only to class table inheritance
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Gets Unique Index names
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
	
		/// <summary>
		/// Gets Unique Index Column names
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				// One user may hold only one row for each pair of lookup table and entry Uid. A
				// second insert of the same triple breaks the index.
				case "IX_RelFindTableMRU_Unique": return new String[] {"FindTableUid", "Uid", "UserUid"};
			}
			// A name that is not listed in uniqueindexes returns null, not an empty array.
			return null;
		}
		
		/// <summary>
		/// Extra properties for prm3 aspx pages
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Returns the map between relation names and relationinfo objects.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(3);
					relationInfos.Add(@"FindTable", 				new RelationInfo(base.Factory, typeof(ListFindTable), 				typeof(RelFindTableMRU), @"FindTableUid", @"FindTableUid"));
		relationInfos.Add(@"FindControlBehavior", 				new RelationInfo(base.Factory, typeof(ListFindControlBehavior), 				typeof(RelFindTableMRU), @"FindControlBehaviorUid", @"FindControlBehaviorUid"));
		// The User relation pairs UserPRM.PersonUid with this table's UserUid; the two column
		// names differ on purpose, unlike the other two relations.
		relationInfos.Add(@"User", 				new RelationInfo(base.Factory, typeof(UserPRM), 				typeof(RelFindTableMRU), @"PersonUid", @"UserUid"));
		
			return relationInfos;
		}

		/// <summary>
		/// Return the PK initializer to determine if primary key columns should be set on object creation.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			// Keys are generated as new Guids when an object is created, so callers do not need to
			// supply them.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write the basic data set definition for this table.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = null;
			// Unique on the key column duplicates the constraint that the primary key set below
			// also implies.
			column = table.Columns.Add(@"RelFindTableMRUUid", typeof(System.Guid)); column.Unique = true;
			column = table.Columns.Add(@"FindTableUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add(@"FindControlBehaviorUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add(@"UserUid", typeof(System.Guid));
			column = table.Columns.Add(@"Uid", typeof(System.Guid));
			// MRUOrder, Exclude and LastModifiedDate keep the DataColumn default of AllowDBNull,
			// while the nullable foreign keys set it explicitly.
			column = table.Columns.Add(@"MRUOrder", typeof(System.Int32)); 
			column = table.Columns.Add(@"Exclude", typeof(System.Boolean));
			column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

			// The primary key is set after all columns exist, because it refers to the column by
			// name.
			table.PrimaryKey = new DataColumn[] {table.Columns[@"RelFindTableMRUUid"]};
		}

		/// <summary>
		/// Write the data set relation definitions for this table.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;
			// A relation is added only when the parent table is already in the DataSet and the
			// relation has not been added before. The order in which tables load therefore decides
			// which relations exist, and calling this again does not duplicate them.
			if ( table.DataSet.Relations["ListFindTable*RelFindTableMRU.FindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable") ) 
			{
				relation = table.DataSet.Relations.Add(@"ListFindTable*RelFindTableMRU.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["FindTableUid"]);
				// Rule.None means changing a parent key does not propagate to these rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a lookup table in the DataSet clears the reference to DBNull rather
				// than removing the MRU row; the column allows DBNull for this.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if ( table.DataSet.Relations["ListFindControlBehavior*RelFindTableMRU.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("ListFindControlBehavior") ) 
			{
				relation = table.DataSet.Relations.Add(@"ListFindControlBehavior*RelFindTableMRU.FindControlBehaviorUid", table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["FindControlBehaviorUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if ( table.DataSet.Relations["UserPRM*RelFindTableMRU.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM") ) 
			{
				relation = table.DataSet.Relations.Add(@"UserPRM*RelFindTableMRU.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableMRU"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a user in the DataSet cascades and removes that user's MRU rows, since
				// UserUid is required and cannot be cleared.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
						
		}

		#endregion
		#region Hide methods

		/// <summary>
		/// The given property is a non-hidden column.  Used for partial property sets and
		/// row copies.
		/// </summary>
		public override bool HasColumn( string propName ) 
		{
			// This is a linear, case-sensitive match against the column list; with nine columns
			// the cost is trivial.
			foreach (string col in columns) 
			{
				if (col == propName) return true;
			}

			return false;
		}

		/// <summary>
		/// Whether the property is required (throws an exception during save) or not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// This list must agree with the non-null columns in WriteBasicSchema; FindTableUid,
			// FindControlBehaviorUid and LastModifiedByUid are optional.
			switch (propName)
			{
				case "RelFindTableMRUUid": return true;
									case "UserUid": return true;
									case "Uid": return true;
									case "MRUOrder": return true;
									case "Exclude": return true;
									case "LastModifiedDate": return true;									
			}
			return false;
		}

		/// <summary>
		/// Whether the property is a hidden (dangerous) property.
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			// No column of this table is hidden, so partial property sets and copies include all
			// of them.
			return false;
		}

		/// <summary>
		/// Whether the property is a large property (supports Neo.Core.Util.IIndirectObject).
		/// </summary>
		public override bool IsLargeProperty(string propName) 
		{
			return false;
		}

		#endregion
		#region public property metadata

		/// <summary>
		/// Gets the property's maximum size.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch(propName)
                {}
			
			// -1 means no size limit is recorded; no column here has a length.
			return -1;			
		}

		/// <summary>
		/// Gets the property's scale.
		/// </summary>
		public override int GetPropertyScale(string propName) 
		{
			switch(propName)
                {}
			
			return -1;			
		}

		/// <summary>
		/// Gets the property's Decimal or Numeric precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch(propName)
			{
				// 10 is the digit precision of a 32-bit integer, whose largest value, 2147483647,
				// has ten digits.
				case "MRUOrder": return 10;
			}
			
			return -1;			
		}

		/// <summary>
		/// Get the DateTimeBehavior of the object
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch(propName)
                {				case "LastModifiedDate": return DateTimeBehavior.Utc;}
			
			return DateTimeBehavior.None;			
		}

		/// <summary>
		/// Gets the property's full type name (based on Database Provider).
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName)
                {
				case "RelFindTableMRUUid": return @"UNIQUEIDENTIFIER";
					case "FindTableUid": return @"UNIQUEIDENTIFIER";
					case "FindControlBehaviorUid": return @"UNIQUEIDENTIFIER";
					case "UserUid": return @"UNIQUEIDENTIFIER";
					case "Uid": return @"UNIQUEIDENTIFIER";
					case "MRUOrder": return @"INTEGER";
					case "Exclude": return @"BIT";
					case "LastModifiedByUid": return @"UNIQUEIDENTIFIER";
					case "LastModifiedDate": return @"DATETIME";
				// Unlike GetPropertyType, an unknown name throws here instead of falling back to
				// the base class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Get the type of the property
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
                {
				case "RelFindTableMRUUid": return typeof(System.Guid);					case "FindTableUid": return typeof(System.Guid);					case "FindControlBehaviorUid": return typeof(System.Guid);					case "UserUid": return typeof(System.Guid);					case "Uid": return typeof(System.Guid);					case "MRUOrder": return typeof(System.Int32);					case "Exclude": return typeof(System.Boolean);					case "LastModifiedByUid": return typeof(System.Guid);					case "LastModifiedDate": return typeof(System.DateTime);				default: return base.GetPropertyType(propName);
			}
		}	

		/// <summary>
		/// Gets the RelationInfo for the navigation property associated with the foreign key in this attribute.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch(propName)
                {
				// These must match the entries in GetRelationInfos. A new instance is built on
				// every call.
				case @"FindTableUid": return new RelationInfo(base.Factory, typeof(ListFindTable), typeof(RelFindTableMRU), @"FindTableUid", @"FindTableUid");					case @"FindControlBehaviorUid": return new RelationInfo(base.Factory, typeof(ListFindControlBehavior), typeof(RelFindTableMRU), @"FindControlBehaviorUid", @"FindControlBehaviorUid");					case @"UserUid": return new RelationInfo(base.Factory, typeof(UserPRM), typeof(RelFindTableMRU), @"PersonUid", @"UserUid");				default: break;
			}
			// Properties that are not foreign keys have no relation info.
			return null;
		}

		///<summary>
		///Get the property root name if object does not already exist in Xml.  Used during serialization. <p/>
		///Only used for Derived class root names that do not have the possibility of conflicting 
		///with a derived class name.  For example, Neo.Core.Model.Person contains an Employee.WorkPhone property.  
		/// The WorkPhone element cannot be named "Employee" since it will conflict with the derived Neo.Core.Model.Employee class,
		/// so instead it will be named "PrefixEmployee".   This was a problem when a derived class was needed under multiple different attributes,
		/// but the attributes needed to be named differently.  Since they both pointe to the same class type, one of the properties had to be named
		/// 'Prefix'+ClassName.
		///</summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
                {
                    // No property has a custom root name, so every call throws with the name that
                    // was asked for.
                    default: throw new System.ApplicationException("Unable to find property " + propName);
                }		
		}

		#endregion

		#region class maps
		// map of property name to the class model type.  note that there
		// can be multiple properties that point to the same class model but they cannot both
		// be lazy loaded.
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion
	}
}
#endregion
#region Base Class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Model class for RelFindTableMRU
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableMRUDiagnosisBase : EntityObject<RelFindTableMRUDiagnosis>
	{
		#region Constructors
		/// <summary>
		/// Initialize a RelFindTableMRUDiagnosis object on a specified data row
		/// </summary>
		public RelFindTableMRUDiagnosisBase( DataRow aRow, ObjectContext aContext ) : base ( aRow, aContext )
		{
			// Defaults are filled only for newly created rows, and only where the column is still
			// DBNull, so values set before construction are kept. The write lock is keyed on the
			// table name and serializes these edits with other writers of the same table.
			if ( IsCreated )
								Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
											// A new row gets a fresh Guid key only if none was
											// supplied, so a key passed to CreateObject is kept.
											if (base.Row[@"RelFindTableMRUDiagnosisUid"] == DBNull.Value) base.Row[@"RelFindTableMRUDiagnosisUid"] = System.Guid.NewGuid();
																if (base.Row[@"MRUOrder"] == DBNull.Value) base.Row[@"MRUOrder"] = 0;
											
																if (base.Row[@"Exclude"] == DBNull.Value) base.Row[@"Exclude"] = false;
																// The default stamp is taken in UTC to match the UTC
																// storage used by the LastModifiedDate accessors.
																if (base.Row[@"LastModifiedDate"] == DBNull.Value) base.Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
														}
				); //end of write lock
									
			// Only the User relation is registered on this model, matching the single User
			// navigation property below.
			AddRelation( @"User", EntityMap.GetRelationInfo( @"User" ) );
									
				}

		#endregion


		#region Column Mapped Properties

		/// <summary>
		/// Gets or sets the RelFindTableMRUDiagnosisUid column value.
		/// </summary>
		public virtual System.Guid RelFindTableMRUDiagnosisUid { 
			get { return GetRowValue<System.Guid>("RelFindTableMRUDiagnosisUid", false); }
			set { SetRowValue<System.Guid>("RelFindTableMRUDiagnosisUid", value, true); }
		}
					/// <summary>
		/// Gets or sets the UserUid column value.
		/// </summary>
		public virtual System.Guid UserUid { 
			get { return GetRowValue<System.Guid>("UserUid", false); }
			set { SetRowValue<System.Guid>("UserUid", value, true); }
		}
					/// <summary>
		/// Gets or sets the LexCode column value.
		/// </summary>
		public virtual System.Int64 LexCode { 
			get { return GetRowValue<System.Int64>("LexCode", true); }
			set { SetRowValue<System.Int64>("LexCode", value, true); }
		}
					/// <summary>
		/// Gets or sets the Code09 column value.
		/// </summary>
		public virtual System.String Code09 { 
			get { return GetRowValue<System.String>("Code09", false); }
			set { SetRowValue<System.String>("Code09", value, false); }
		}
					/// <summary>
		/// Gets or sets the Code10 column value.
		/// </summary>
		public virtual System.String Code10 { 
			get { return GetRowValue<System.String>("Code10", false); }
			set { SetRowValue<System.String>("Code10", value, false); }
		}
					/// <summary>
		/// Gets or sets the CodeDescription column value.
		/// </summary>
		public virtual System.String CodeDescription { 
			get { return GetRowValue<System.String>("CodeDescription", false); }
			set { SetRowValue<System.String>("CodeDescription", value, false); }
		}
					/// <summary>
		/// Gets or sets the MRUOrder column value.
		/// </summary>
		public virtual System.Int32 MRUOrder { 
			get { return GetRowValue<System.Int32>("MRUOrder", true); }
			set { SetRowValue<System.Int32>("MRUOrder", value, true); }
		}
					/// <summary>
		/// Gets or sets the Exclude column value.
		/// </summary>
		public virtual System.Boolean Exclude { 
			get { return GetRowValue<System.Boolean>("Exclude", true); }
			set { SetRowValue<System.Boolean>("Exclude", value, true); }
		}
					/// <summary>
		/// Gets or sets the LastModifiedByUid column value.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
					/// <summary>
		/// Gets or sets the LastModifiedDate column value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get { 
				System.DateTime dateValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The row stores UTC; the getter converts to local time, except DateTime.MinValue,
				// which stays as is so an unset value is not shifted by the local offset.
				if ( dateValue != DateTime.MinValue ) dateValue = dateValue.ToLocalTime();
				return dateValue;
			}
			set { 
				System.DateTime dateValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local values are converted to UTC before storing, the reverse of the getter;
				// MinValue is stored unchanged so it still reads as unset. For example, 09:00
				// local at UTC+2 is stored as 07:00.
				SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
			}
		}
					#endregion
		#region Navigation Methods

		/// <summary>
		/// Gets Related UserPRM entity for the User navigation property.
		/// </summary>
		public virtual UserPRM User {
			get
			{
				// The raw key is read under the read lock, but the related object is fetched after
				// the lock is released. A DBNull key yields null rather than a lookup.
				object value = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return base.Row["UserUid"]; } );
				if ( value != DBNull.Value )
					return (UserPRM)GetRelatedObject( @"UserPRM", value );
				return null;
			}
			// Assigning a user copies its PersonUid into this row's UserUid, the same key pairing
			// the map uses for the User relation.
			set { SetRelatedObject( value, @"UserUid", @"PersonUid" ); }
		}
		
		#region Lazy load relations
				/// <summary>
		/// Gets Related UserPRM entity for the User navigation property.  The query loads without any object merge behavior.
		/// </summary>
		public virtual UserPRM UserPreferred {
			get
			{
				// Unlike User, the whole lookup runs inside the read lock and loads with
				// ObjectPreferred rules, so no object merge takes place.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
				object value = base.Row["UserUid"];
					if ( value != DBNull.Value )
					return Context.GetObjectFromTable<UserPRM>( value, ObjectContext.LoadRules.Preferred );
					
					return null;
				}
				);
			}
			set { SetRelatedObject( value, @"UserUid", @"PersonUid" ); }
		}
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Determines whether a property has a DBNull value.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
				// The check runs under the table's read lock. Unknown property names return false
				// rather than throwing.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
			switch (propName)
			{
				case "RelFindTableMRUDiagnosisUid": return base.Row["RelFindTableMRUDiagnosisUid"] == DBNull.Value;
				case "UserUid": return base.Row["UserUid"] == DBNull.Value;
				case "LexCode": return base.Row["LexCode"] == DBNull.Value;
				case "Code09": return base.Row["Code09"] == DBNull.Value;
				case "Code10": return base.Row["Code10"] == DBNull.Value;
				case "CodeDescription": return base.Row["CodeDescription"] == DBNull.Value;
				case "MRUOrder": return base.Row["MRUOrder"] == DBNull.Value;
				case "Exclude": return base.Row["Exclude"] == DBNull.Value;
				case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
			}
				return false; }
			); 
		}

		/// <summary>
		/// Determines whether a the object is complete (all relevant columns have a non DBNull value).
		/// </summary>
		public override bool IsComplete
		{
			get
			                                                {
				// LexCode is counted here although the map lists only RelFindTableMRUUid, UserUid,
				// Uid, MRUOrder, Exclude and LastModifiedDate as required. The code, date and
				// audit columns may be DBNull in a complete object.
				return  base.Row["RelFindTableMRUDiagnosisUid"] != DBNull.Value 
					&& base.Row["UserUid"] != DBNull.Value 
					&& base.Row["LexCode"] != DBNull.Value 
					&& base.Row["MRUOrder"] != DBNull.Value 
					&& base.Row["Exclude"] != DBNull.Value 
					;
			}
		}
	
		/// <summary>
		/// Gets the object's property value.  property name not case sensitive.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelFindTableMRUDiagnosisUid": return  RelFindTableMRUDiagnosisUid;
				case "UserUid": return  UserUid;
				// Nullable columns return null for DBNull instead of the typed default, so callers
				// can tell "unset" from 0, false or MinValue.
				case "LexCode": if (base.Row["LexCode"] == DBNull.Value) return null; return  LexCode;
				case "Code09": if (base.Row["Code09"] == DBNull.Value) return null; return  Code09;
				case "Code10": if (base.Row["Code10"] == DBNull.Value) return null; return  Code10;
				case "CodeDescription": if (base.Row["CodeDescription"] == DBNull.Value) return null; return  CodeDescription;
				case "MRUOrder": if (base.Row["MRUOrder"] == DBNull.Value) return null; return  MRUOrder;
				case "Exclude": if (base.Row["Exclude"] == DBNull.Value) return null; return  Exclude;
				// Guid columns without a DBNull check pass straight to their typed getter.
				case "LastModifiedByUid": return  LastModifiedByUid;
				case "LastModifiedDate": if (base.Row["LastModifiedDate"] == DBNull.Value) return null; return  LastModifiedDate;
				case "User": return User;
				default: break;
			}
			// Unknown names are passed to the base class, which decides what happens next.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets an object's property value. property name not case sensitive.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null Guid is stored as Guid.Empty, not DBNull, so the column never becomes
				// DBNull through this path.
				case "RelFindTableMRUDiagnosisUid": RelFindTableMRUDiagnosisUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "UserUid": UserUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LexCode": 
					// Null writes DBNull directly under the write lock and bypasses the typed
					// setter. Any other value goes through Convert.ChangeType, which throws if it
					// cannot convert; for example, "abc" for an Int64 throws a FormatException.
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["LexCode"] = DBNull.Value; } );
				else
					LexCode = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					break;
				case "Code09": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["Code09"] = DBNull.Value; } );
				else
					Code09 = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Code10": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["Code10"] = DBNull.Value; } );
				else
					Code10 = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CodeDescription": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["CodeDescription"] = DBNull.Value; } );
				else
					CodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "MRUOrder": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["MRUOrder"] = DBNull.Value; } );
				else
					MRUOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "Exclude": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["Exclude"] = DBNull.Value; } );
				else
					Exclude = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate": 
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; } );
				else
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
		
		#endregion
	}
}
#endregion

#region Relation Class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Relation for RelFindTableMRU
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableMRUDiagnosisRelation : ObjectRelationBase<RelFindTableMRUDiagnosis>
	{	
		/// <summary>
		/// Constructs a RelFindTableMRUDiagnosis relation for the specified object and relation path.
		/// </summary>
		public RelFindTableMRUDiagnosisRelation(IEntityObject eo, string aRelation) : base ( eo, aRelation )
		{}

		/// <summary>
		/// Constructs a RelFindTableMRUDiagnosis relation for the specified object with a relation path and child update and delete rules.
		/// </summary>
		public RelFindTableMRUDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Gets a typed read only entity list of related objects.
		/// </summary>
		public new IEntityObjectList<RelFindTableMRUDiagnosis> GetReadOnlyList()
		{
			// The list is built through the entity map factory so it has the typed list class,
			// then filled and frozen.
			IEntityObjectList<RelFindTableMRUDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRUDiagnosis>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a typed and sorted list of related entities.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelFindTableMRUDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRUDiagnosis>();
			CopyToListAndSort(list, propName, dir);	
			return list;
		}

		/// <summary>
		/// Gets a typed and sorted list of related entities.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFindTableMRUDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRUDiagnosis>();
			CopyToListAndSort(list, propertyNames, dir);	
			return list;
		}

		/// <summary>
		/// Gets a typed and sorted list of related entities. Use NullSortCompararer to specify where nulls can be sorted.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelFindTableMRUDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFindTableMRUDiagnosis>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a typed and filtered IEntityObjectList of related objects that match the qualifier.
		/// </summary>
		public new IEntityObjectList<RelFindTableMRUDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list of the typed element; if it did
			// not, this would throw InvalidCastException.
			return (IEntityObjectList<RelFindTableMRUDiagnosis>) base.Find(qualifierFormat, parameters);
		}
	}
}
#endregion

#region Factory Class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Model factory class for RelFindTableMRU
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelFindTableMRUDiagnosisFactory : ObjectFactoryTable<RelFindTableMRUDiagnosis>
	{
		#region Constructors
		/// <summary>
		/// Constructs a factory object using a context.
		/// </summary>
		public RelFindTableMRUDiagnosisFactory(Neo.Core.ObjectContext context) : base(context) {}	
		#endregion

		#region Find Operations
				
		/// <summary>
		/// Creates an object by instantiating its key
		/// </summary>
		public RelFindTableMRUDiagnosis CreateObject(System.Guid pkvalue) 
		{
			// The key is wrapped in an array because the base API takes composite keys; this table
			// has one key column.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		
		/// <summary>
		/// Replace the Object in the data set with a fresh copy from the database.  Will undo any current modifications.
		/// </summary>
		public RelFindTableMRUDiagnosis ReplaceObject(System.Guid arg0)
		{
			// This discards unsaved changes to the object with this key.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		
		/// <summary>
		/// Returns a typed object for the given key
		/// </summary>
		public RelFindTableMRUDiagnosis FindObject(System.Guid arg0)
		{
			// Using as gives null both when no object exists and when the found object has another
			// type.
			return base.FindObject(new object[] { arg0 }) as RelFindTableMRUDiagnosis;
		}
		
		/// <summary>
		/// Returns a typed and filtered IEntityObjectList of objects that match the qualifier.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> Find(Qualifier q) 
		{
			// Using as here gives null instead of throwing if the base list is not of the typed
			// kind.
			return base.Find(q) as IEntityObjectList<RelFindTableMRUDiagnosis>;
		}
	
		/// <summary>
		/// Returns a typed and filtered IEntityObjectList of objects that match the qualifier.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> Find(string qualifierFormat, params object[] parameters) 
		{
			// The parameters are bound into the qualifier format by Qualifier.Format rather than
			// joined into the string by the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q) as IEntityObjectList<RelFindTableMRUDiagnosis>;
		}

		///<summary>
		/// Returns a typed IEntityObjectList using a stored procedure.
		///</summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> FetchEntityList(string sSPName, params object[] args) 
		{
			// A direct cast throws if the procedure yields a list of another type, unlike the as
			// casts in Find.
			return (IEntityObjectList<RelFindTableMRUDiagnosis>) base.FindStoredProcedure(sSPName, args); 
		}
		
		/// <summary>
		/// Read All objects from storage into an entity list.  Loads the typed observable object list of the entity and populates it on exit.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> FindAllObjects() 
		{
 			return (IEntityObjectList<RelFindTableMRUDiagnosis>)base.FindAllObjects();
		}
		
		///<summary>
		/// Always executes a database api call to refresh from the database and
		/// returns a typed EntityObjectList loaded using a stored procedure.
		///</summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// This goes through the context rather than the factory, so it always reloads from the
			// database.
			return (IEntityObjectList<RelFindTableMRUDiagnosis>) base.Context.ReplaceEntityList(sSPName, args); 
		}

		/// <summary>
		/// Read no more than the specified number of objects that match the qualifier.
		/// </summary>
		public IEntityObjectList<RelFindTableMRUDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many rows are read; it does not page through the results.
            return (IEntityObjectList<RelFindTableMRUDiagnosis>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
#endregion

/*
 * Holds the mapping metadata for the eRxWSRXBenefitMessage table: its sixteen columns, its single
 * Guid primary key, one four-column unique index and two foreign-key relations to
 * ListeRxWSClinicCenter and ListeRxWSPharmacyClearinghouse. Per-property lookups (required, size,
 * precision, SQL type, CLR type, UTC behaviour, relation) are switches over column names, and most
 * return a neutral value (false, -1, null, None or the base result) for names they do not list;
 * GetPropertyTypeName and GetXmlPropertyRootName throw instead. The static arrays are shared by
 * every instance and handed out by reference. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to parent tables already in the same DataSet.
 */
using System;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class eRxWSRXBenefitMessageMap : EntityMap
	{
		/// <summary>
		/// Wraps the given items in a typed list; a null input gives an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<eRxWSRXBenefitMessage> l = new EntityObjectList<eRxWSRXBenefitMessage>();
			if (list != null)
				l.AddRange( list );
			return l;
		}

		public override Type  ObjectType
		{
			get { return typeof( eRxWSRXBenefitMessage ); }
		}

		public override Type  ObjectTypeList
		{
			get { return typeof( EntityObjectList<eRxWSRXBenefitMessage> ); }
		}

		public override string  TableName
		{
			get { return "eRxWSRXBenefitMessage"; }
		}

		/// <summary>
		/// The single key column; WriteBasicSchema sets the same column as the DataTable primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{
		"eRxWSRXBenefitMessageUid"
		};
				
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Sixteen column names in the same order as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{
		"eRxWSRXBenefitMessageUid", 
		"eRxWSClinicCenterUid", 
		"MessageID", 
		"DateTimeReceived", 
		"eRxWSPharmacyClearinghouseUid", 
		"MessageFunction", 
		"MessageXML", 
		"Processed", 
		"LastProcessAttempt", 
		"RequestXML", 
		"RequestX12", 
		"ResponseXML", 
		"ResponseX12", 
		"ProcessStatus", 
		"LastModifiedDate", 
		"LastModifiedByUid"
		};
				
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Identical to columns, so every property name is the same as its column name.
		/// </summary>
		private static readonly string[] attributes = new string[]{
		"eRxWSRXBenefitMessageUid", 
		"eRxWSClinicCenterUid", 
		"MessageID", 
		"DateTimeReceived", 
		"eRxWSPharmacyClearinghouseUid", 
		"MessageFunction", 
		"MessageXML", 
		"Processed", 
		"LastProcessAttempt", 
		"RequestXML", 
		"RequestX12", 
		"ResponseXML", 
		"ResponseX12", 
		"ProcessStatus", 
		"LastModifiedDate", 
		"LastModifiedByUid"
		};
				
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names are the keys that GetRelationInfos puts in its table.
		/// </summary>
		private static readonly string[] relations = new string[]{
		"eRxWSClinicCenter", 
		"eRxWSPharmacyClearinghouse"
		};
				
		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// GetUniqueIndexColumns expands this one name into its four columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
		"IX_eRxWSPharmacyClearinghouseUid_eRxWSClinicCenterUid_MessageFunction_MessageID"
		};
				
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Only the one known index name gives a result; any other name, null included, falls
		/// through to return null.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			switch ( uniqueIndex )
			{
			case "IX_eRxWSPharmacyClearinghouseUid_eRxWSClinicCenterUid_MessageFunction_MessageID": 
				return new string[] { "eRxWSPharmacyClearinghouseUid", "eRxWSClinicCenterUid", "MessageFunction", "MessageID" };
			}
			return null;
		}
        
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// One static, mutable dictionary shared by every instance of this map, so an entry added
		/// through ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// A new table is built on each call. Each RelationInfo pairs a parent list type with this
		/// entity type on a same-named Guid column, the same pairs that GetPropertyRelationInfo
		/// returns for the two foreign-key columns.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{ 
			System.Collections.Hashtable t = new System.Collections.Hashtable( 2 );
			
			t.Add("eRxWSClinicCenter", 
				new RelationInfo( this.Factory, typeof( ListeRxWSClinicCenter ), typeof( eRxWSRXBenefitMessage ), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" ) );
			
			t.Add("eRxWSPharmacyClearinghouse", 
				new RelationInfo( this.Factory, typeof( ListeRxWSPharmacyClearinghouse ), typeof( eRxWSRXBenefitMessage ), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" ) );
			return t;
		}

		/// <summary>
		/// Null, not an empty dictionary; ClassMapColumn also returns null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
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
 
		/// <summary>
		/// A linear, case-sensitive scan of columns: "MessageID" gives true, "messageid" gives
		/// false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string s in columns )
			{
				if ( s == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// The seven required names are exactly the columns for which WriteBasicSchema does not set
		/// AllowDBNull explicitly; unknown names give false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
			case "eRxWSRXBenefitMessageUid": 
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

		public override bool IsHidden( string propName )
		{
			return false;			
		}

		public override bool IsLargeProperty( string propName )
		{
			return false;			
		}
		
		/// <summary>
		/// Only the two VARCHAR columns have a size (35 and 50); every other name, known or not,
		/// gives -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
			case "MessageID": 
				return 35;
			case "MessageFunction": 
				return 50;
			}
			return -1;
		}

		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// Only the SMALLINT column Processed has a precision, 5; all others give -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
			case "Processed": 
				return 5;
			}
			return -1;
		}
		
		/// <summary>
		/// The three DATETIME columns are marked Utc; every other name, including unknown ones,
		/// gives None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
			case "DateTimeReceived": 
				return DateTimeBehavior.Utc;
			case "LastProcessAttempt": 
				return DateTimeBehavior.Utc;
			case "LastModifiedDate": 
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Each SQL type here lines up with GetPropertyType: UNIQUEIDENTIFIER to Guid, VARCHAR, XML
		/// and TEXT to String, SMALLINT to Int16, DATETIME to DateTime.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
			case "eRxWSRXBenefitMessageUid": 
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
			case "MessageXML": 
				return "XML";
			case "Processed": 
				return "SMALLINT";
			case "LastProcessAttempt": 
				return "DATETIME";
			case "RequestXML": 
				return "XML";
			case "RequestX12": 
				return "TEXT";
			case "ResponseXML": 
				return "XML";
			case "ResponseX12": 
				return "TEXT";
			case "ProcessStatus": 
				return "TEXT";
			case "LastModifiedDate": 
				return "DATETIME";
			case "LastModifiedByUid": 
				return "UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, an unknown name here throws instead of deferring to the base
			// class.
			throw new System.ApplicationException("Unable to find property " + propName );	
		}

		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
			case "eRxWSRXBenefitMessageUid": 
				return typeof( System.Guid );
			case "eRxWSClinicCenterUid": 
				return typeof( System.Guid );
			case "MessageID": 
				return typeof( System.String );
			case "DateTimeReceived": 
				return typeof( System.DateTime );
			case "eRxWSPharmacyClearinghouseUid": 
				return typeof( System.Guid );
			case "MessageFunction": 
				return typeof( System.String );
			case "MessageXML": 
				return typeof( System.String );
			case "Processed": 
				return typeof( System.Int16 );
			case "LastProcessAttempt": 
				return typeof( System.DateTime );
			case "RequestXML": 
				return typeof( System.String );
			case "RequestX12": 
				return typeof( System.String );
			case "ResponseXML": 
				return typeof( System.String );
			case "ResponseX12": 
				return typeof( System.String );
			case "ProcessStatus": 
				return typeof( System.String );
			case "LastModifiedDate": 
				return typeof( System.DateTime );
			case "LastModifiedByUid": 
				return typeof( System.Guid );
			}
			// Names not listed, such as the relation names, are resolved by the base map.
			return base.GetPropertyType( propName );
		}
		
		/// <summary>
		/// Builds a new RelationInfo on each call, only for the two foreign-key columns; any other
		/// name gives null.
		/// </summary>
		public override RelationInfo  GetPropertyRelationInfo( string propName )
		{			
			switch ( propName )
			{
			case "eRxWSClinicCenterUid": 
				return new RelationInfo( this.Factory, typeof( ListeRxWSClinicCenter ), typeof( eRxWSRXBenefitMessage ), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			case "eRxWSPharmacyClearinghouseUid": 
				return new RelationInfo( this.Factory, typeof( ListeRxWSPharmacyClearinghouse ), typeof( eRxWSRXBenefitMessage ), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" );
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, including the XML columns, so no property here has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new System.ApplicationException("Unable to find property " + propName );	
		}

		/// <summary>
		/// New entities get a freshly generated Guid as their key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{ 
			return new NewGuidPkInitializer(); 
		}

		public eRxWSRXBenefitMessageMap():base()
		{			
		}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. Only the key column is marked
		/// Unique, and the primary key is set last because it looks the column up by name.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn c;
			
			c = table.Columns.Add( "eRxWSRXBenefitMessageUid", typeof( System.Guid ) );
			c.Unique = true;
			
			c = table.Columns.Add( "eRxWSClinicCenterUid", typeof( System.Guid ) );
			
			c = table.Columns.Add( "MessageID", typeof( System.String ) );
			
			c = table.Columns.Add( "DateTimeReceived", typeof( System.DateTime ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "eRxWSPharmacyClearinghouseUid", typeof( System.Guid ) );
			
			c = table.Columns.Add( "MessageFunction", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "MessageXML", typeof( System.String ) );
			
			c = table.Columns.Add( "Processed", typeof( System.Int16 ) );
			
			c = table.Columns.Add( "LastProcessAttempt", typeof( System.DateTime ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "RequestXML", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "RequestX12", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "ResponseXML", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "ResponseX12", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "ProcessStatus", typeof( System.String ) );
			c.AllowDBNull = true;
			
			c = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
			
			c = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			c.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSRXBenefitMessageUid"] };
		}

		/// <summary>
		/// Each relation name has the form "Parent*Child.Column". A relation is added only when no
		/// relation of that name exists yet and the parent table is present, so repeated calls add
		/// nothing twice. The child column is found by table name in the DataSet, not through the
		/// parameter, so the table must be named eRxWSRXBenefitMessage and belong to a DataSet.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSRXBenefitMessage.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter") ) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSRXBenefitMessage.eRxWSClinicCenterUid",
				table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], 
				table.DataSet.Tables["eRxWSRXBenefitMessage"].Columns["eRxWSClinicCenterUid"]);
				// Rule.None means changing or deleting a parent row does not cascade to the
				// matching message rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Same pattern as above for the pharmacy clearinghouse parent, keyed on
			// eRxWSPharmacyClearinghouseUid.
			if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSRXBenefitMessage.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse") ) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSRXBenefitMessage.eRxWSPharmacyClearinghouseUid",
				table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], 
				table.DataSet.Tables["eRxWSRXBenefitMessage"].Columns["eRxWSPharmacyClearinghouseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
	}
}

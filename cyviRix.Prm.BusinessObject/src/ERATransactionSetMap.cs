/*
 * Maps ERATransactionSet entities onto the ERATransactionSet table for the Neo object layer, and
 * gives typed access to them. ERATransactionSetMap answers metadata queries from constants,
 * switches and static arrays: key, 23 columns, types, sizes, required flags and relations. It also
 * builds the in-memory DataTable schema in WriteBasicSchema and links that table to neighbouring
 * tables in WriteRelations. One parent, ERAFunctionalGroup, and four child tables are tied in
 * through Guid key columns, with deletes cascading to children. ERATransactionSetFactory turns
 * single Guid keys and qualifier strings into base-class lookups, and ERATransactionSetRelation
 * copies a related collection into new typed lists that are read-only or sorted.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.Data.SqlTypes;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Holds no state of its own beyond the static arrays at the end of the class, so every
	/// instance gives the same answer for the same property name.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ERATransactionSetMap : EntityMap
	{
		#region Entity

		/// <summary>
		/// Wraps the given objects in a new typed list; a null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ERATransactionSet> retval = new EntityObjectList<ERATransactionSet>();
			
			if ( list != null )
			{
				retval.AddRange( list );
			}
			
			return retval;
		}
			
		public override Type ObjectType
		{
			get { return typeof(ERATransactionSet); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ERATransactionSet>); }
		}
		
		public override String TableName
		{
			// WriteRelations finds this table by the same literal name rather than through this
			// property, so the two must change together.
			get { return "ERATransactionSet"; }
		}
		
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override Boolean IsView
		{
			get { return false; }
		}

		public override Boolean IsUDFView
		{
			get { return false; }
		}
		
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}
		
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return "";}
		}
		
		/// <summary>
		/// Null, in step with the null classMaps field, so no per-row type selection is described
		/// by this map.
		/// </summary>
		public override String ClassMapColumn 
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any name, since uniqueindexes is empty and there is no index to look
		/// up.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		/// <summary>
		/// Builds a fresh table of five entries on each call, keyed by the same names as the
		/// relations array and in the same order. Arguments read: parent type, child type, parent
		/// column, child column, then update and delete rules. The first entry, where this entity
		/// is the child of ERAFunctionalGroup, passes no rules; in the other four ERATransactionSet
		/// is the parent, with no update action and cascading delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfo = new System.Collections.Hashtable( 5 );
						relationInfo.Add("ERAFunctionalGroup", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ERAFunctionalGroup),
				typeof(ERATransactionSet), 
				"ERAFunctionalGroupUid", 
				"ERAFunctionalGroupUid" ));
			relationInfo.Add("ERAHeaderERATransactionSet", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ERATransactionSet),
				typeof(ERAHeader), 
				"ERATransactionSetUid", 
				"ERATransactionSetUid",
				System.Data.Rule.None,
				System.Data.Rule.Cascade 				));
			relationInfo.Add("ERAProviderAdjustmentERATransactionSet", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ERATransactionSet),
				typeof(ERAProviderAdjustment), 
				"ERATransactionSetUid", 
				"ERATransactionSetUid",
				System.Data.Rule.None,
				System.Data.Rule.Cascade 				));
			relationInfo.Add("ERATransactionSetDepositERATransactionSet", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ERATransactionSet),
				typeof(ERATransactionSetDeposit), 
				"ERATransactionSetUid", 
				"ERATransactionSetUid",
				System.Data.Rule.None,
				System.Data.Rule.Cascade 				));
			relationInfo.Add("ERATransactionSetErrorERATransactionSet", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ERATransactionSet),
				typeof(ERATransactionSetError), 
				"ERATransactionSetUid", 
				"ERATransactionSetUid",
				System.Data.Rule.None,
				System.Data.Rule.Cascade 				));
			return relationInfo;
		}
		
		#region Schema Writers

		/// <summary>
		/// A new initializer per call; key values come from NewGuidPkInitializer, matching the Guid
		/// type of ERATransactionSetUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds all 23 columns in the order of the columns array, then sets the key. The
		/// AllowDBNull lines mark exactly the columns for which IsRequired returns false.
		/// CheckIssueDate and ProductionDate are stored as DateTime and the two address columns as
		/// String, while GetPropertyType reports NeoDate and Address for them, so stored and
		/// exposed types differ for those four.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
				DataColumn col = null;
														col = table.Columns.Add( "ERATransactionSetUid", typeof( System.Guid ) );
					// Assigning PrimaryKey at the end also makes this column unique and
					// non-nullable, in addition to this flag.
					col.Unique = true;
										col = table.Columns.Add( "ERAFunctionalGroupUid", typeof( System.Guid ) );
									col = table.Columns.Add( "ControlNumber", typeof( System.String ) );
									col = table.Columns.Add( "TransactionHandlingCode", typeof( System.String ) );
									col = table.Columns.Add( "TotalMonetaryAmount", typeof( System.Decimal ) );
									col = table.Columns.Add( "CreditDebitFlagCode", typeof( System.String ) );
									col = table.Columns.Add( "PaymentMethodCode", typeof( System.String ) );
									col = table.Columns.Add( "CheckIssueDate", typeof( System.DateTime ) );
									col = table.Columns.Add( "TraceTypeCode", typeof( System.String ) );
									col = table.Columns.Add( "ReferenceID", typeof( System.String ) );
									col = table.Columns.Add( "OriginatingCompanyIdentifier", typeof( System.String ) );
									col = table.Columns.Add( "ProductionDate", typeof( System.DateTime ) );
					// Each AllowDBNull line applies to the column added just above it, because col
					// is reassigned by every Add.
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayerName", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayerID", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayerAddress", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayeeName", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayeeIDCodeQualifier", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayeeID", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "PayeeAddress", typeof( System.String ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "RuleStatus", typeof( System.Int32 ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
									col = table.Columns.Add( "Archived", typeof( System.Boolean ) );
					col.AllowDBNull = true;
								col = table.Columns.Add( "ProcessStatus", typeof( System.String ) );
					col.AllowDBNull = true;
				
			// Must run after the key column is added; the name indexer returns null for a column
			// that does not exist.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "ERATransactionSetUid" ] };
		}

		/// <summary>
		/// Each block adds one named relation only if the DataSet lacks it and the other table is
		/// already present. Whichever of the two tables is written second creates the link, and
		/// repeated calls add nothing twice. Names follow Parent*Child.Column. This table is
		/// fetched by its literal name from table.DataSet, so the passed table must already belong
		/// to a DataSet under the name ERATransactionSet.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation = null;

							// Parent side: ERAFunctionalGroup rows own ERATransactionSet rows
							// through ERAFunctionalGroupUid.
							if( table.DataSet.Relations[ "ERAFunctionalGroup*ERATransactionSet.ERAFunctionalGroupUid" ] == null
					&& table.DataSet.Tables.Contains( "ERAFunctionalGroup" ) )
				{
					relation = table.DataSet.Relations.Add( "ERAFunctionalGroup*ERATransactionSet.ERAFunctionalGroupUid",
						table.DataSet.Tables[ "ERAFunctionalGroup" ].Columns[ "ERAFunctionalGroupUid" ],
						table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERAFunctionalGroupUid" ] );

					// No action on child rows when a parent key changes, but deleting a parent
					// DataRow deletes its child rows in the DataSet, matching the rules in
					// GetRelationInfos.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}				if( table.DataSet.Relations[ "ERATransactionSet*ERAHeader.ERATransactionSetUid" ] == null
					&& table.DataSet.Tables.Contains( "ERAHeader" ) )
				{
					// From here on this table is the parent; each of the four child tables carries
					// ERATransactionSetUid as its foreign key.
					relation = table.DataSet.Relations.Add( "ERATransactionSet*ERAHeader.ERATransactionSetUid",
						table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERATransactionSetUid" ],
						table.DataSet.Tables[ "ERAHeader" ].Columns[ "ERATransactionSetUid" ] );

					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}				if( table.DataSet.Relations[ "ERATransactionSet*ERAProviderAdjustment.ERATransactionSetUid" ] == null
					&& table.DataSet.Tables.Contains( "ERAProviderAdjustment" ) )
				{
					relation = table.DataSet.Relations.Add( "ERATransactionSet*ERAProviderAdjustment.ERATransactionSetUid",
						table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERATransactionSetUid" ],
						table.DataSet.Tables[ "ERAProviderAdjustment" ].Columns[ "ERATransactionSetUid" ] );

					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}				if( table.DataSet.Relations[ "ERATransactionSet*ERATransactionSetDeposit.ERATransactionSetUid" ] == null
					&& table.DataSet.Tables.Contains( "ERATransactionSetDeposit" ) )
				{
					relation = table.DataSet.Relations.Add( "ERATransactionSet*ERATransactionSetDeposit.ERATransactionSetUid",
						table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERATransactionSetUid" ],
						table.DataSet.Tables[ "ERATransactionSetDeposit" ].Columns[ "ERATransactionSetUid" ] );

					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}				if( table.DataSet.Relations[ "ERATransactionSet*ERATransactionSetError.ERATransactionSetUid" ] == null
					&& table.DataSet.Tables.Contains( "ERATransactionSetError" ) )
				{
					relation = table.DataSet.Relations.Add( "ERATransactionSet*ERATransactionSetError.ERATransactionSetUid",
						table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERATransactionSetUid" ],
						table.DataSet.Tables[ "ERATransactionSetError" ].Columns[ "ERATransactionSetUid" ] );

					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}			}
		#endregion

		#region Meta Data
		
		/// <summary>
		/// Linear, case-sensitive scan over the 23 column names; a null or unknown name returns
		/// false. Example: "ControlNumber" returns true, "controlnumber" false.
		/// </summary>
		public override Boolean HasColumn( String propName )
		{
			foreach ( String s in this.Columns )
			{
				if ( s == propName )
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The first eleven columns plus LastModifiedDate are required, which are the ones
		/// WriteBasicSchema leaves without an AllowDBNull line; any other or unknown name gives
		/// false.
		/// </summary>
		public override Boolean IsRequired(String propName)
		{
			switch( propName )
			{
				case "ERATransactionSetUid": 
				return true;
								case "ERAFunctionalGroupUid": 
				return true;
								case "ControlNumber": 
				return true;
								case "TransactionHandlingCode": 
				return true;
								case "TotalMonetaryAmount": 
				return true;
								case "CreditDebitFlagCode": 
				return true;
								case "PaymentMethodCode": 
				return true;
								case "CheckIssueDate": 
				return true;
								case "TraceTypeCode": 
				return true;
								case "ReferenceID": 
				return true;
								case "OriginatingCompanyIdentifier": 
				return true;
								case "LastModifiedDate": 
				return true;
								default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden; any name, known or not, gives false.
		/// </summary>
		public override Boolean IsHidden(String propName)
		{
			switch( propName )
			{
									default:
					return false;
			}
		}

		/// <summary>
		/// Always false, in step with the empty largeProperties array.
		/// </summary>
		public override Boolean IsLargeProperty(String propName)
		{
			switch( propName )
			{
									default:
					return false;
			}
		}

		/// <summary>
		/// Lengths are recorded only for the twelve listed string properties. Every other name
		/// returns -1, including the Guid, date, amount, address and ProcessStatus columns and
		/// unknown names. Example: a 61-character PayerName exceeds the 60 given here.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch ( propName )
			{
								case "ControlNumber": 
					return 9;
								case "TransactionHandlingCode": 
					return 2;
								case "CreditDebitFlagCode": 
					return 1;
								case "PaymentMethodCode": 
					return 3;
								case "TraceTypeCode": 
					return 2;
								case "ReferenceID": 
					return 50;
								case "OriginatingCompanyIdentifier": 
					return 10;
								case "PayerName": 
					return 60;
								case "PayerID": 
					return 80;
								case "PayeeName": 
					return 60;
								case "PayeeIDCodeQualifier": 
					return 2;
								case "PayeeID": 
					return 80;
								default:
					return -1;
			}			
		}

		/// <summary>
		/// No property records a scale, so every name, TotalMonetaryAmount included, gives -1.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			switch( propName )
			{
								default:
					return -1;
			}			
		}
		
		/// <summary>
		/// Only TotalMonetaryAmount (19) and RuleStatus (10) carry a precision; every other name
		/// gives -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
								case "TotalMonetaryAmount": 
					return 19;
								case "RuleStatus": 
					return 10;
								default:
					return -1;
			}			
		}
		#region Attributes

		/// <summary>
		/// Both branches return None, so LastModifiedDate gets no special handling and the result
		/// is the same for any name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch( propName )
			{
									case "LastModifiedDate": 
						return DateTimeBehavior.None;
										default:
						return DateTimeBehavior.None;
			}			
		}
		#endregion
		
		#region Design Time Attribute Accessors

		/// <summary>
		/// Gives the database type name for each of the 23 columns; the two address columns and
		/// ProcessStatus report XML. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class. Callers that may pass other
		/// names need HasColumn first.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
								case "ERATransactionSetUid": 
										return "UNIQUEIDENTIFIER";
								case "ERAFunctionalGroupUid": 
										return "UNIQUEIDENTIFIER";
								case "ControlNumber": 
										return "VARCHAR";
								case "TransactionHandlingCode": 
										return "VARCHAR";
								case "TotalMonetaryAmount": 
										return "MONEY";
								case "CreditDebitFlagCode": 
										return "CHAR";
								case "PaymentMethodCode": 
										return "CHAR";
								case "CheckIssueDate": 
										return "DATE";
								case "TraceTypeCode": 
										return "VARCHAR";
								case "ReferenceID": 
										return "VARCHAR";
								case "OriginatingCompanyIdentifier": 
										return "CHAR";
								case "ProductionDate": 
										return "DATE";
								case "PayerName": 
										return "VARCHAR";
								case "PayerID": 
										return "VARCHAR";
								case "PayerAddress": 
					return "XML";
								case "PayeeName": 
										return "VARCHAR";
								case "PayeeIDCodeQualifier": 
										return "VARCHAR";
								case "PayeeID": 
										return "VARCHAR";
								case "PayeeAddress": 
					return "XML";
								case "RuleStatus": 
										return "INTEGER";
								case "LastModifiedDate": 
										return "DATETIME";
								case "Archived": 
										return "BIT";
								case "ProcessStatus": 
										return "XML";
								default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}			
		
		/// <summary>
		/// Gives the type a property exposes, which for the two dates (NeoDate) and the two
		/// addresses (Address) differs from the DataTable column type. Names not listed fall
		/// through to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch( propName )
			{
								case "ERATransactionSetUid": 
										return typeof( System.Guid );
								case "ERAFunctionalGroupUid": 
										return typeof( System.Guid );
								case "ControlNumber": 
										return typeof( System.String );
								case "TransactionHandlingCode": 
										return typeof( System.String );
								case "TotalMonetaryAmount": 
										return typeof( System.Decimal );
								case "CreditDebitFlagCode": 
										return typeof( System.String );
								case "PaymentMethodCode": 
										return typeof( System.String );
								case "CheckIssueDate": 
										return typeof( NeoDate );
								case "TraceTypeCode": 
										return typeof( System.String );
								case "ReferenceID": 
										return typeof( System.String );
								case "OriginatingCompanyIdentifier": 
										return typeof( System.String );
								case "ProductionDate": 
										return typeof( NeoDate );
								case "PayerName": 
										return typeof( System.String );
								case "PayerID": 
										return typeof( System.String );
								case "PayerAddress": 
					return typeof( Address );
								case "PayeeName": 
										return typeof( System.String );
								case "PayeeIDCodeQualifier": 
										return typeof( System.String );
								case "PayeeID": 
										return typeof( System.String );
								case "PayeeAddress": 
					return typeof( Address );
								case "RuleStatus": 
										return typeof( System.Int32 );
								case "LastModifiedDate": 
										return typeof( System.DateTime );
								case "Archived": 
										return typeof( System.Boolean );
								case "ProcessStatus": 
										return typeof( System.String );
									default:
					return base.GetPropertyType( propName );
			}
		}
		
		/// <summary>
		/// Only the foreign-key property ERAFunctionalGroupUid links to another entity. It gets a
		/// new RelationInfo on each call, with the same types and columns as the ERAFunctionalGroup
		/// entry of GetRelationInfos; every other name gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch( propName )
			{
									case "ERAFunctionalGroupUid": 
						return new Neo.Core.Util.RelationInfo( 	this.Factory, 
														typeof(ERAFunctionalGroup), 
														typeof(ERATransactionSet),
														"ERAFunctionalGroupUid", 
														"ERAFunctionalGroupUid" );
										default:
						return null;
			}
		}
		
		/// <summary>
		/// Supplies the XML root name for the two Address-typed properties, both
		/// AddressBase.RootName. Any other name, ProcessStatus included, throws
		/// ApplicationException.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch( propName )
			{
					case "PayerAddress": 
					return AddressBase.RootName;
				case "PayeeAddress": 
					return AddressBase.RootName;
								default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}			
		#endregion

		#endregion

		#region Constants

		/// <summary>
		/// One key column, so the factory builds one-element key arrays from a single Guid to match
		/// it.
		/// </summary>
		private static readonly String[] pkcolumns = 
			{  
				"ERATransactionSetUid"		};

		/// <summary>
		/// Column names in the same order WriteBasicSchema adds them. HasColumn scans this array,
		/// so a new column needs an entry here as well as in the schema and in each switch.
		/// </summary>
		private static readonly string[] columns = 
			{
								"ERATransactionSetUid"	,
								"ERAFunctionalGroupUid"	,
								"ControlNumber"	,
								"TransactionHandlingCode"	,
								"TotalMonetaryAmount"	,
								"CreditDebitFlagCode"	,
								"PaymentMethodCode"	,
								"CheckIssueDate"	,
								"TraceTypeCode"	,
								"ReferenceID"	,
								"OriginatingCompanyIdentifier"	,
								"ProductionDate"	,
								"PayerName"	,
								"PayerID"	,
								"PayerAddress"	,
								"PayeeName"	,
								"PayeeIDCodeQualifier"	,
								"PayeeID"	,
								"PayeeAddress"	,
								"RuleStatus"	,
								"LastModifiedDate"	,
								"Archived"	,
								"ProcessStatus"				};

		/// <summary>
		/// The same 23 names in the same order as columns; every attribute of this entity is also a
		/// column.
		/// </summary>
		private static readonly string[] attributes = new String[] {
			// column names
						"ERATransactionSetUid", 						"ERAFunctionalGroupUid", 						"ControlNumber", 						"TransactionHandlingCode", 						"TotalMonetaryAmount", 						"CreditDebitFlagCode", 						"PaymentMethodCode", 						"CheckIssueDate", 						"TraceTypeCode", 						"ReferenceID", 						"OriginatingCompanyIdentifier", 						"ProductionDate", 						"PayerName", 						"PayerID", 						"PayerAddress", 						"PayeeName", 						"PayeeIDCodeQualifier", 						"PayeeID", 						"PayeeAddress", 						"RuleStatus", 						"LastModifiedDate", 						"Archived", 						"ProcessStatus", 
					};
			
		/// <summary>
		/// Keys of the table built by GetRelationInfos, in the order it adds them; a relation added
		/// there needs its name here too.
		/// </summary>
		private static readonly string[] relations = 
			{ 
								"ERAFunctionalGroup",				"ERAHeaderERATransactionSet",				"ERAProviderAdjustmentERATransactionSet",				"ERATransactionSetDepositERATransactionSet",				"ERATransactionSetErrorERATransactionSet",							};

		/// <summary>
		/// Empty, so UniqueIndexes lists none and GetUniqueIndexColumns has nothing to find.
		/// </summary>
		private static readonly string[] uniqueindexes = new String[0];
		
		// Large Properties
		private static readonly string[] largeProperties = { };
		
		/// <summary>
		/// One static instance shared by every map of this type; nothing here adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
					
		 // Dictionary to map object types to classes
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion        
	}

	// This class defines the factory definition for the given Metadata.
	// Use parent Factory property to access table specific methods.
	[ExcludeFromCodeCoverage()]
	public class ERATransactionSetFactory : ObjectFactoryTable <ERATransactionSet>
	{
		/// <summary>
		/// Bound to one ObjectContext; every lookup below goes through the base table factory for
		/// that context, except ReplaceEntityList.
		/// </summary>
		public ERATransactionSetFactory( ObjectContext context ) : base ( context )
		{
		}

		/// <summary>
		/// Wraps the Guid as the single key value matching ERATransactionSetUid before handing it
		/// to the base class.
		/// </summary>
		public ERATransactionSet CreateObject( System.Guid pkvalue )
		{
			return base.CreateObject( new object[] { pkvalue } );
		}
		
		/// <summary>
		/// Maps to the base ReloadObject, passing the Guid as a one-element key array.
		/// </summary>
		public ERATransactionSet ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object[] { arg0 } );
		}
		
		public ERATransactionSet FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		public IEntityObjectList<ERATransactionSet> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then runs the same query as the
		/// Qualifier overload.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> Find( String qualifierFormat,	params Object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments; the explicit cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> FetchEntityList( String sSPName, params Object[] args )
		{
			return ( IEntityObjectList<ERATransactionSet> ) base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<ERATransactionSet> FindAllObjects( )
		{
			return ( IEntityObjectList<ERATransactionSet> ) base.FindAllObjects( );
		} 

		/// <summary>
		/// Goes through the context rather than the base table factory, unlike the other list
		/// methods here.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> ReplaceEntityList( String sSPName, params Object[] args )
		{
			return ( IEntityObjectList<ERATransactionSet> ) this.Context.ReplaceEntityList( sSPName, args );    
		}

		/// <summary>
		/// Same as the formatted Find, with the row limit passed through to the base query.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> FindWithLimit( Int32 limit, String qualifierFormat, params Object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return ( IEntityObjectList<ERATransactionSet> ) base.FindWithLimit( limit, q );
		}
	}

	/// <summary>
	/// Typed view of the relation named aRelation on entity eo; each accessor fills a new list from
	/// that relation.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ERATransactionSetRelation : ObjectRelationBase<ERATransactionSet>
	{
		public ERATransactionSetRelation(IEntityObject eo, String aRelation) : base( eo, aRelation )
		{
		}
		/// <summary>
		/// Lets the caller give update and delete rules for the relation, as GetRelationInfos does
		/// for the child links.
		/// </summary>
		public ERATransactionSetRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Creates an empty typed list through the map factory, then has the base class copy the
		/// related objects in and make the list read-only; each call returns a new list.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> GetReadOnlyList()
		{
			IEntityObjectList<ERATransactionSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSet>() as IEntityObjectList<ERATransactionSet>;
			base.CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Copies the related objects into a new list sorted on one property in the given
		/// direction; the sorting is done on the list passed to the base call.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> GetSortedList( String propName, SortDirection dir )
		{
			IEntityObjectList<ERATransactionSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSet>() as IEntityObjectList<ERATransactionSet>;
			base.CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Same, sorting on several properties in the given order, with one direction for all of
		/// them.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> GetSortedList( String[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ERATransactionSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSet>() as IEntityObjectList<ERATransactionSet>;
			base.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Sort order comes from the supplied comparer rather than from property names.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ERATransactionSet> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSet>() as IEntityObjectList<ERATransactionSet>;
			base.CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Filters the related objects with a qualifier format string and casts the base result to
		/// the typed list; a result of another type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ERATransactionSet> Find( String qualifierFormat, params Object[] parameters )
		{
			return ( IEntityObjectList<ERATransactionSet> ) base.Find ( qualifierFormat, parameters );
		}
	}
}

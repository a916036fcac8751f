/*
 * Maps the EligibilityRequest entity onto the EligibilityRequest table for the Neo framework. It
 * holds static name arrays for the key, columns, attributes and relations, and per-property
 * lookups for requiredness, size, precision, scale, SQL type and CLR type. It also builds the
 * ADO.NET DataTable columns and the DataSet foreign-key relations for the table. The columns and
 * attributes arrays hold the same 36 names in the same order, and every per-property switch is
 * keyed by those names. The seven names returned by Relations are the keys that GetRelationInfos
 * stores, while WriteRelations names its DataSet relations as Parent*Child.Column.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;		
	using Neo.Core;
#pragma warning disable
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using Neo.Core.Util;
	using Neo.Framework;
#pragma warning restore
	
	[ExcludeFromCodeCoverage]
	public class EligibilityRequestMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single Guid key column; WriteBasicSchema makes the same column the DataTable primary
		/// key, and GetPkInitializer supplies its initializer.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{
			"EligibilityRequestUid"
		};

		/// <summary>
		/// Column names as stored in the table. The getters return these static arrays themselves,
		/// not copies, so every caller and every map instance shares them. HasColumn scans this
		/// list.
		/// </summary>
		private static readonly string[] columns = 
		{
			@"EligibilityRequestUid","PatientUid","PersonInsurancePlanUid","ProviderUid","RequestDateTime","DateOfService","MainAccountOnly","TransmitDateTime","TransmitStatus","SubmissionID","RequestXML","RequestX12","ResponseXML","ResponseX12","Error","EligibilityStatusUid","CopayPrimary","CopaySpecialist","CopayOther","InNetworkCoinsurance","InNetworkDeductible","InNetworkRemaining","InNetworkMet","OutNetworkCoinsurance","OutNetworkDeductible","OutNetworkRemaining","OutNetworkMet","EligibilityEffectiveDate","EligibilityExpirationDate","EligibilityNotes","RequestType","LastModifiedDate","LastModifiedByUid","ResponseHTML","AppointmentUid","ServiceSiteUid"
		};

		/// <summary>
		/// Property names, identical to columns in content and order, so no property is renamed
		/// between object and table.
		/// </summary>
		private static readonly string[] attributes = 
		{
			"EligibilityRequestUid","PatientUid","PersonInsurancePlanUid","ProviderUid","RequestDateTime","DateOfService","MainAccountOnly","TransmitDateTime","TransmitStatus","SubmissionID","RequestXML","RequestX12","ResponseXML","ResponseX12","Error","EligibilityStatusUid","CopayPrimary","CopaySpecialist","CopayOther","InNetworkCoinsurance","InNetworkDeductible","InNetworkRemaining","InNetworkMet","OutNetworkCoinsurance","OutNetworkDeductible","OutNetworkRemaining","OutNetworkMet","EligibilityEffectiveDate","EligibilityExpirationDate","EligibilityNotes","RequestType","LastModifiedDate","LastModifiedByUid","ResponseHTML","AppointmentUid","ServiceSiteUid"
		};

		/// <summary>
		/// Each name is a key in the table built by GetRelationInfos. The first six lead to parent
		/// rows; TransmissionDataEligibilityRequest leads to child TransmissionData rows.
		/// </summary>
		private static readonly string[] relations = 
		{
			"Appointment","EligibilityStatus","ServiceSite","Patient","PersonInsurancePlan","Provider","TransmissionDataEligibilityRequest"
		};

		/// <summary>
		/// No unique indexes are declared; GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = 
		{
		};

		/// <summary>
		/// Empty, and IsLargeProperty likewise reports false for every name.
		/// </summary>
		private static readonly string[] largeProperties = {
																			};

		/// <summary>
		/// One empty dictionary shared by all instances through ExtendedProperties; nothing in this
		/// class adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null rather than an empty dictionary, and ClassMapColumn is null
		/// as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Wraps the given entity objects in a typed EntityObjectList&lt;EligibilityRequest&gt;; a
		/// null input gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<EligibilityRequest> eList = new EntityObjectList<EligibilityRequest>();

			if( list != null )
			{
				eList.AddRange(list);
			}

			return eList;
		}

		public override Type ObjectType
		{
			get { return typeof( EligibilityRequest ); }
		}

		/// <summary>
		/// Must agree with the list type that CreateEntityList builds and with ObjectType.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<EligibilityRequest> ); }
		}

		/// <summary>
		/// WriteRelations looks this table up as Tables["EligibilityRequest"] and uses the same
		/// name inside its relation names, so renaming the table means changing those strings too.
		/// </summary>
		public override string TableName
		{
			get { return "EligibilityRequest"; }
		}
	
		
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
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
		
		public override IDictionary<object, Type> ClassMaps
		{
			get{ return classMaps; }
		}

		/// <summary>
		/// Plain table: not a view or UDF view, and with no custom insert, update or delete
		/// command.
		/// </summary>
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

		/// <summary>
		/// An empty string, not null.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}				

		public override string ClassMapColumn
		{
			get{ return null; }
		}
	
		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, including names absent from the empty UniqueIndexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{

			return null;
		}	
		
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
	
		/// <summary>
		/// Builds a new Hashtable of seven RelationInfos on each call, keyed by the names in
		/// relations. Each RelationInfo gets the parent type, the child type, then the parent and
		/// child key columns, matching the columns WriteRelations joins. Patient and Provider both
		/// join their PersonUid to this table's PatientUid or ProviderUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable( 7 );
			
			RelationInfo info;
			
			info = new RelationInfo( this.Factory, typeof( Appointment ), typeof( EligibilityRequest ), "AppointmentUid", "AppointmentUid" );

			relationInfos.Add( "Appointment", info );
			
			info = new RelationInfo( this.Factory, typeof( ListEligibilityStatus ), typeof( EligibilityRequest ), "EligibilityStatusUid", "EligibilityStatusUid" );

			relationInfos.Add( "EligibilityStatus", info );
			
			info = new RelationInfo( this.Factory, typeof( ListServiceSite ), typeof( EligibilityRequest ), "ServiceSiteUid", "ServiceSiteUid" );

			relationInfos.Add( "ServiceSite", info );
			
			info = new RelationInfo( this.Factory, typeof( Patient ), typeof( EligibilityRequest ), "PersonUid", "PatientUid" );

			relationInfos.Add( "Patient", info );
			
			info = new RelationInfo( this.Factory, typeof( PersonInsurancePlan ), typeof( EligibilityRequest ), "PersonInsurancePlanUid", "PersonInsurancePlanUid" );

			relationInfos.Add( "PersonInsurancePlan", info );
			
			info = new RelationInfo( this.Factory, typeof( Provider ), typeof( EligibilityRequest ), "PersonUid", "ProviderUid" );

			relationInfos.Add( "Provider", info );
			
			// Here this entity is the parent and TransmissionData rows point back through
			// EligibilityRequestUid. It is the only entry given explicit rules here: None on
			// update and Cascade on delete.
			info = new RelationInfo( this.Factory, typeof( EligibilityRequest ), typeof( TransmissionData ), "EligibilityRequestUid", "EligibilityRequestUid", System.Data.Rule.None, System.Data.Rule.Cascade );

			relationInfos.Add( "TransmissionDataEligibilityRequest", info );

			return relationInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, in line with the Guid type of the
		/// single key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the 36 columns in the same order as columns, with the CLR types that DataTable rows
		/// will hold. DATE columns such as DateOfService are typed DateTime here, while
		/// GetPropertyType reports NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			
			DataColumn column;
			
			column = table.Columns.Add( "EligibilityRequestUid", typeof( Guid ) );
			// Assigning PrimaryKey at the end also sets Unique on this column and makes it
			// non-null.
			column.Unique = true;
			
			// DataColumn.AllowDBNull is true by default, so a column that skips the AllowDBNull
			// line, like this one, still accepts DBNull in the DataTable. The seven required
			// properties are reported by IsRequired instead.
			column = table.Columns.Add( "PatientUid", typeof( Guid ) );

			column = table.Columns.Add( "PersonInsurancePlanUid", typeof( Guid ) );

			column = table.Columns.Add( "ProviderUid", typeof( Guid ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "RequestDateTime", typeof( DateTime ) );

			column = table.Columns.Add( "DateOfService", typeof( DateTime ) );

			column = table.Columns.Add( "MainAccountOnly", typeof( bool ) );

			column = table.Columns.Add( "TransmitDateTime", typeof( DateTime ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "TransmitStatus", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "SubmissionID", typeof( int ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "RequestXML", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "RequestX12", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "ResponseXML", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "ResponseX12", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "Error", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "EligibilityStatusUid", typeof( Guid ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "CopayPrimary", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "CopaySpecialist", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "CopayOther", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "InNetworkCoinsurance", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "InNetworkDeductible", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "InNetworkRemaining", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "InNetworkMet", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "OutNetworkCoinsurance", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "OutNetworkDeductible", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "OutNetworkRemaining", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "OutNetworkMet", typeof( decimal ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "EligibilityEffectiveDate", typeof( DateTime ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "EligibilityExpirationDate", typeof( DateTime ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "EligibilityNotes", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "RequestType", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );

			column = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "ResponseHTML", typeof( string ) );
			column.AllowDBNull = true;
			
			column = table.Columns.Add( "AppointmentUid", typeof( Guid ) );
			column.AllowDBNull = true;		
			
			column = table.Columns.Add( "ServiceSiteUid", typeof( Guid ) );
			column.AllowDBNull = true;		
	
			// Set last, once every column exists, because the key column must already be in
			// table.Columns for this lookup to resolve.
			table.PrimaryKey = new DataColumn[]{table.Columns["EligibilityRequestUid"]};	
		}

		/// <summary>
		/// Adds one DataRelation per related table, and each block is guarded twice. It is skipped
		/// if a relation with that name already exists, so repeated calls do not throw on a
		/// duplicate name. It is also skipped if the other table is not in the DataSet, so a
		/// partial DataSet still builds. Relations.Add creates a foreign-key constraint by default,
		/// which is why ChildKeyConstraint can be set right after. The code reads table.DataSet, so
		/// the table must already belong to a DataSet under the name EligibilityRequest.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation relation;
			
			if( table.DataSet.Relations[ "Appointment*EligibilityRequest.AppointmentUid" ] == null && table.DataSet.Tables.Contains( "Appointment" ) )
			{
                relation = table.DataSet.Relations.Add( "Appointment*EligibilityRequest.AppointmentUid", table.DataSet.Tables[ "Appointment" ].Columns[ "AppointmentUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "AppointmentUid" ] );
				// UpdateRule is None on every relation here, so a changed parent key is not
				// carried into child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// DeleteRule None leaves child rows as they are when an Appointment row is
				// deleted; ServiceSite, Patient and Provider use the same rule.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
			
			if( table.DataSet.Relations[ "ListEligibilityStatus*EligibilityRequest.EligibilityStatusUid" ] == null && table.DataSet.Tables.Contains( "ListEligibilityStatus" ) )
			{
                relation = table.DataSet.Relations.Add( "ListEligibilityStatus*EligibilityRequest.EligibilityStatusUid", table.DataSet.Tables[ "ListEligibilityStatus" ].Columns[ "EligibilityStatusUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "EligibilityStatusUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull: deleting a ListEligibilityStatus row clears EligibilityStatusUid in its
				// requests, which the nullable column allows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
			
			if( table.DataSet.Relations[ "ListServiceSite*EligibilityRequest.ServiceSiteUid" ] == null && table.DataSet.Tables.Contains( "ListServiceSite" ) )
			{
                relation = table.DataSet.Relations.Add( "ListServiceSite*EligibilityRequest.ServiceSiteUid", table.DataSet.Tables[ "ListServiceSite" ].Columns[ "ServiceSiteUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "ServiceSiteUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
			
			if( table.DataSet.Relations[ "Patient*EligibilityRequest.PatientUid" ] == null && table.DataSet.Tables.Contains( "Patient" ) )
			{
                // The parent column is Patient.PersonUid, not PatientUid; Provider below likewise
                // joins on Provider.PersonUid.
                relation = table.DataSet.Relations.Add( "Patient*EligibilityRequest.PatientUid", table.DataSet.Tables[ "Patient" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "PatientUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
			
			if( table.DataSet.Relations[ "PersonInsurancePlan*EligibilityRequest.PersonInsurancePlanUid" ] == null && table.DataSet.Tables.Contains( "PersonInsurancePlan" ) )
			{
                relation = table.DataSet.Relations.Add( "PersonInsurancePlan*EligibilityRequest.PersonInsurancePlanUid", table.DataSet.Tables[ "PersonInsurancePlan" ].Columns[ "PersonInsurancePlanUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "PersonInsurancePlanUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting a PersonInsurancePlan row deletes its requests. When
				// TransmissionData is loaded, those deletions cascade again to the transmission
				// rows through the last relation below.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
			
			if( table.DataSet.Relations[ "Provider*EligibilityRequest.ProviderUid" ] == null && table.DataSet.Tables.Contains( "Provider" ) )
			{
                relation = table.DataSet.Relations.Add( "Provider*EligibilityRequest.ProviderUid", table.DataSet.Tables[ "Provider" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "ProviderUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
			
			// This is the only relation where this table is the parent; it needs TransmissionData
			// in the DataSet and cascades deletes from a request to its transmission rows.
			if( table.DataSet.Relations[ "EligibilityRequest*TransmissionData.EligibilityRequestUid" ] == null && table.DataSet.Tables.Contains( "TransmissionData" ) )
			{
                relation = table.DataSet.Relations.Add( "EligibilityRequest*TransmissionData.EligibilityRequestUid", table.DataSet.Tables[ "EligibilityRequest" ].Columns[ "EligibilityRequestUid" ], table.DataSet.Tables[ "TransmissionData" ].Columns[ "EligibilityRequestUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

		}

		/// <summary>
		/// Case-sensitive linear scan of Columns. For example, "PatientUid" gives true, while
		/// "patientuid" or null gives false. Because columns and attributes match, testing a
		/// property name gives the same result.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		
			foreach(string s in this.Columns)
			{
				if(s == propName)
				{
					return true;
				}
			}
		
			return false;
		}
		
		
		
		/// <summary>
		/// True for seven names: the key, PatientUid, PersonInsurancePlanUid, RequestDateTime,
		/// DateOfService, MainAccountOnly and LastModifiedDate. False for every other name,
		/// including unknown ones.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "EligibilityRequestUid":
					return true;
				case "PatientUid":
					return true;
				case "PersonInsurancePlanUid":
					return true;
				case "RequestDateTime":
					return true;
				case "DateOfService":
					return true;
				case "MainAccountOnly":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;	
			}

		}

		/// <summary>
		/// No property is hidden; the switch has only a default branch.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;	
			}
		}	
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;	
			}	
		}

		/// <summary>
		/// Lengths are given only for the three VARCHAR columns; for example, RequestType allows
		/// 10. TEXT columns, non-string columns and unknown names all get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{

				case "TransmitStatus":
					return 50;

				case "EligibilityNotes":
					return 8000;

				case "RequestType":
					return 10;

				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Scale 0 together with precision 18 from GetPropertyPrecision makes both coinsurance
		/// columns DECIMAL(18,0), which holds whole numbers only. Every other name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "InNetworkCoinsurance":
					return 0;
				case "OutNetworkCoinsurance":
					return 0;
				default:
					return -1;
			}		
		}
		
		/// <summary>
		/// Returns 19 for the MONEY columns, 18 for the two DECIMAL coinsurance columns and 10 for
		/// the INTEGER SubmissionID; every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{

				case "SubmissionID":
					return 10;

				case "CopayPrimary":
					return 19;

				case "CopaySpecialist":
					return 19;

				case "CopayOther":
					return 19;

				case "InNetworkCoinsurance":
					return 18;

				case "InNetworkDeductible":
					return 19;

				case "InNetworkRemaining":
					return 19;

				case "InNetworkMet":
					return 19;

				case "OutNetworkCoinsurance":
					return 18;

				case "OutNetworkDeductible":
					return 19;

				case "OutNetworkRemaining":
					return 19;

				case "OutNetworkMet":
					return 19;

				default:
					return -1;
			}	
		}	

		/// <summary>
		/// Only the three DATETIME properties are Local. DATE properties such as DateOfService, and
		/// any unknown name, get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "RequestDateTime") return DateTimeBehavior.Local;
			if (propName == "TransmitDateTime") return DateTimeBehavior.Local;
			if (propName == "LastModifiedDate") return DateTimeBehavior.Local;
		
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns SQL Type Name
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
			// deferring to the base class. Names are matched case-sensitively, so "patientuid"
			// also throws.
			switch(propName)
			{
				
				case "EligibilityRequestUid":
					return "UNIQUEIDENTIFIER";
				
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				
				case "PersonInsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				
				case "RequestDateTime":
					return "DATETIME";
				
				case "DateOfService":
					return "DATE";
				
				case "MainAccountOnly":
					return "BIT";
				
				case "TransmitDateTime":
					return "DATETIME";
				
				case "TransmitStatus":
					return "VARCHAR";
				
				case "SubmissionID":
					return "INTEGER";
				
				case "RequestXML":
					return "TEXT";
				
				case "RequestX12":
					return "TEXT";
				
				case "ResponseXML":
					return "TEXT";
				
				case "ResponseX12":
					return "TEXT";
				
				case "Error":
					return "TEXT";
				
				case "EligibilityStatusUid":
					return "UNIQUEIDENTIFIER";
				
				case "CopayPrimary":
					return "MONEY";
				
				case "CopaySpecialist":
					return "MONEY";
				
				case "CopayOther":
					return "MONEY";
				
				case "InNetworkCoinsurance":
					return "DECIMAL";
				
				case "InNetworkDeductible":
					return "MONEY";
				
				case "InNetworkRemaining":
					return "MONEY";
				
				case "InNetworkMet":
					return "MONEY";
				
				case "OutNetworkCoinsurance":
					return "DECIMAL";
				
				case "OutNetworkDeductible":
					return "MONEY";
				
				case "OutNetworkRemaining":
					return "MONEY";
				
				case "OutNetworkMet":
					return "MONEY";
				
				case "EligibilityEffectiveDate":
					return "DATE";
				
				case "EligibilityExpirationDate":
					return "DATE";
				
				case "EligibilityNotes":
					return "VARCHAR";
				
				case "RequestType":
					return "VARCHAR";
				
				case "LastModifiedDate":
					return "DATETIME";
				
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				
				case "ResponseHTML":
					return "TEXT";
				
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				
				default:
					throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}
		
		
		/// <summary>
		/// Returns CSharp Type Name
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			// Known names map to CLR types. The DATE columns, DateOfService and the two
			// eligibility dates, report Neo.Core.NeoDate rather than DateTime. Any other name
			// falls through to base.GetPropertyType.
			switch(propName)
			{
				
				case "EligibilityRequestUid":
					return typeof(System.Guid);
				
				case "PatientUid":
					return typeof(System.Guid);
				
				case "PersonInsurancePlanUid":
					return typeof(System.Guid);
				
				case "ProviderUid":
					return typeof(System.Guid);
				
				case "RequestDateTime":
					return typeof(System.DateTime);
				
				case "DateOfService":
					return typeof(Neo.Core.NeoDate);
								
				case "MainAccountOnly":
					return typeof(System.Boolean);
				
				case "TransmitDateTime":
					return typeof(System.DateTime);
				
				case "TransmitStatus":
					return typeof(System.String);
				
				case "SubmissionID":
					return typeof(System.Int32);
				
				case "RequestXML":
					return typeof(System.String);
				
				case "RequestX12":
					return typeof(System.String);
				
				case "ResponseXML":
					return typeof(System.String);
				
				case "ResponseX12":
					return typeof(System.String);
				
				case "Error":
					return typeof(System.String);
				
				case "EligibilityStatusUid":
					return typeof(System.Guid);				
				
				case "CopayPrimary":
					return typeof(System.Decimal);				
				
				case "CopaySpecialist":
					return typeof(System.Decimal);				
				
				case "CopayOther":
					return typeof(System.Decimal);				
				
				case "InNetworkCoinsurance":
					return typeof(System.Decimal);				
				
				case "InNetworkDeductible":
					return typeof(System.Decimal);				
				
				case "InNetworkRemaining":
					return typeof(System.Decimal);				
				
				case "InNetworkMet":
					return typeof(System.Decimal);				
				
				case "OutNetworkCoinsurance":
					return typeof(System.Decimal);				
				
				case "OutNetworkDeductible":
					return typeof(System.Decimal);				
				
				case "OutNetworkRemaining":
					return typeof(System.Decimal);				
				
				case "OutNetworkMet":
					return typeof(System.Decimal);				
				
				case "EligibilityEffectiveDate":
					return typeof(Neo.Core.NeoDate);
								
				case "EligibilityExpirationDate":
					return typeof(Neo.Core.NeoDate);
								
				case "EligibilityNotes":
					return typeof(System.String);
				
				case "RequestType":
					return typeof(System.String);
				
				case "LastModifiedDate":
					return typeof(System.DateTime);
				
				case "LastModifiedByUid":
					return typeof(System.Guid);				
				
				case "ResponseHTML":
					return typeof(System.String);
				
				case "AppointmentUid":
					return typeof(System.Guid);				
				
				case "ServiceSiteUid":
					return typeof(System.Guid);				
				
				default:
					return base.GetPropertyType( propName );
			}
		}
		
		
		/// <summary>
		/// Returns a RelationInfo object to define the database relationship for a property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		
			// Repeats six of the RelationInfos from GetRelationInfos, keyed by the foreign-key
			// property rather than the relation name, and builds a new one on each call.
			// EligibilityRequestUid, which leads to TransmissionData children, and every other
			// name return null.
			if (propName == "AppointmentUid")
			{
				return new RelationInfo( this.Factory, typeof( Appointment ), typeof( EligibilityRequest ), "AppointmentUid", "AppointmentUid" );
			}
		
			if (propName == "EligibilityStatusUid")
			{
				return new RelationInfo( this.Factory, typeof( ListEligibilityStatus ), typeof( EligibilityRequest ), "EligibilityStatusUid", "EligibilityStatusUid" );
			}
		
			if (propName == "ServiceSiteUid")
			{
				return new RelationInfo( this.Factory, typeof( ListServiceSite ), typeof( EligibilityRequest ), "ServiceSiteUid", "ServiceSiteUid" );
			}
		
			if (propName == "PatientUid")
			{
				return new RelationInfo( this.Factory, typeof( Patient ), typeof( EligibilityRequest ), "PersonUid", "PatientUid" );
			}
		
			if (propName == "PersonInsurancePlanUid")
			{
				return new RelationInfo( this.Factory, typeof( PersonInsurancePlan ), typeof( EligibilityRequest ), "PersonInsurancePlanUid", "PersonInsurancePlanUid" );
			}
		
			if (propName == "ProviderUid")
			{
				return new RelationInfo( this.Factory, typeof( Provider ), typeof( EligibilityRequest ), "PersonUid", "ProviderUid" );
			}

			return null;
		}
		

		
		/// <summary>
		/// Throws ApplicationException for every name, known or not, so no property here has an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	
	}
}

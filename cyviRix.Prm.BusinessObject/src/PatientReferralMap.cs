/*
 * Describes how PatientReferral entities map onto the PatientReferral table: column and property
 * names, the Guid key, SQL and CLR types, nullability, date handling and the links to related
 * tables. The static arrays feed the simple property overrides. GetRelationInfos and
 * GetPropertyRelationInfo describe the foreign keys as relation objects, while WriteBasicSchema
 * and WriteRelations build the matching in-memory DataTable schema and DataSet relations.
 * WriteRelations looks up this table's columns by name, so WriteBasicSchema has to have run on the
 * table first.
 */
using System;
using System.Data;
using System.Collections ;
using System.Collections.Specialized ;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class	PatientReferralMap : EntityMap
	{
		/// <summary>
		/// Single-column key; WriteBasicSchema marks the same column unique and makes it the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientReferralUid" };
		/// <summary>
		/// Columns and attributes hold the same fifteen names in the same order, so every property
		/// name equals its column name.
		/// </summary>
		private static readonly string[] columns = new string[]  { "PatientReferralUid", "PatientProviderRelationshipUid", "ReferralTrackingStatusUid", "ReferredByProviderUid", "AppointmentDate", "Notes", "BookingTime", "VisitUid", "VisitProcedureUid", "Inactive", "LastModifiedByUid", "LastModifiedDate", "CreatedDate", "OwnerUserUid", "OwnerUserGroupUid" };
		private static readonly string[] attributes = new string[]  { "PatientReferralUid", "PatientProviderRelationshipUid", "ReferralTrackingStatusUid", "ReferredByProviderUid", "AppointmentDate", "Notes", "BookingTime", "VisitUid", "VisitProcedureUid", "Inactive", "LastModifiedByUid", "LastModifiedDate", "CreatedDate", "OwnerUserUid", "OwnerUserGroupUid" };
		/// <summary>
		/// Each name here is also a key added in GetRelationInfos. The first seven are lookups
		/// through foreign-key columns on this table; the last four are other tables whose
		/// PatientReferralUid column points back at this one.
		/// </summary>
		private static readonly string[] relations = new string[]  { "ReferralTrackingStatus", "OwnerUserGroup", "OwnerUser", "PatientProviderRelationship", "ReferredByProvider", "Visit", "VisitProcedure", "MessagePatientReferralPatientReferral", "PatientReferralHistoryPatientReferral", "RecordDisclosureAuditPatientReferral", "RelAttachmentGroupPatientReferral" };
		/// <summary>
		/// Empty, and GetUniqueIndexColumns answers null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null together with ClassMapColumn, so no class-map table or column is supplied for
		/// this entity.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null; otherwise every element of the
		/// input is copied into a new EntityObjectList of PatientReferral.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientReferral> el= new EntityObjectList<PatientReferral>();
				if (list != null)
				{
				el.AddRange(list);
			}
			return el;
		}
		public override Type ObjectType { get { return typeof( PatientReferral ); } }
		public override Type ObjectTypeList { get { return typeof( EntityObjectList<PatientReferral> ); } }
		public override string TableName { get { return "PatientReferral"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new table of eleven relations on every call, one per name in the relations
		/// array. The five-argument entries take the other table as parent and PatientReferral as
		/// child with its foreign-key column last; the four seven-argument entries make
		/// PatientReferral the parent and pass update and delete rules that match those
		/// WriteRelations sets for the same pair.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(11);
				relationInfos.Add( "ReferralTrackingStatus", new RelationInfo(Factory, typeof( ListReferralTrackingStatus ), typeof( PatientReferral ), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" ) );
				// The parent key column name differs from the local one: UserGroupUid on
				// ListUserGroup joins to OwnerUserGroupUid here, as PersonUid does for OwnerUser
				// and ReferredByProvider.
				relationInfos.Add( "OwnerUserGroup", new RelationInfo(Factory, typeof( ListUserGroup ), typeof( PatientReferral ), "UserGroupUid", "OwnerUserGroupUid" ) );
				relationInfos.Add( "OwnerUser", new RelationInfo(Factory, typeof( UserPRM ), typeof( PatientReferral ), "PersonUid", "OwnerUserUid" ) );
				relationInfos.Add( "PatientProviderRelationship", new RelationInfo(Factory, typeof( PatientProviderRelationship ), typeof( PatientReferral ), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid" ) );
				relationInfos.Add( "ReferredByProvider", new RelationInfo(Factory, typeof( Provider ), typeof( PatientReferral ), "PersonUid", "ReferredByProviderUid" ) );
				relationInfos.Add( "Visit", new RelationInfo(Factory, typeof( Visit ), typeof( PatientReferral ), "VisitUid", "VisitUid" ) );
				relationInfos.Add( "VisitProcedure", new RelationInfo(Factory, typeof( VisitProcedure ), typeof( PatientReferral ), "VisitProcedureUid", "VisitProcedureUid" ) );
				relationInfos.Add( "MessagePatientReferralPatientReferral", new RelationInfo(Factory, typeof( PatientReferral ), typeof( MessagePatientReferral ), "PatientReferralUid", "PatientReferralUid", Rule.None, Rule.None ) );
				// Cascade as the delete rule, matching WriteRelations, where deleting a referral
				// row also deletes its history rows in the DataSet.
				relationInfos.Add( "PatientReferralHistoryPatientReferral", new RelationInfo(Factory, typeof( PatientReferral ), typeof( PatientReferralHistory ), "PatientReferralUid", "PatientReferralUid", Rule.None, Rule.Cascade ) );
				relationInfos.Add( "RecordDisclosureAuditPatientReferral", new RelationInfo(Factory, typeof( PatientReferral ), typeof( RecordDisclosureAudit ), "PatientReferralUid", "PatientReferralUid", Rule.None, Rule.None ) );
				relationInfos.Add( "RelAttachmentGroupPatientReferral", new RelationInfo(Factory, typeof( PatientReferral ), typeof( RelAttachmentGroup ), "PatientReferralUid", "PatientReferralUid", Rule.None, Rule.None ) );
			return relationInfos;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is returned on each call, for the single Guid key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. The columns given AllowDBNull are
		/// exactly the ones IsRequired reports false for, so the two must be kept in step when a
		/// column is added or made optional.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Reused for each column; every assignment points it at the column just added, so the
			// AllowDBNull line that may follow applies to that column only.
			DataColumn dataColumn;
			dataColumn = table.Columns.Add( "PatientReferralUid", typeof( Guid ) );
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add( "PatientProviderRelationshipUid", typeof( Guid ) );
			dataColumn = table.Columns.Add( "ReferralTrackingStatusUid", typeof( Guid ) );
			dataColumn = table.Columns.Add( "ReferredByProviderUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "AppointmentDate", typeof( DateTime ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "Notes", typeof( string ) );
			dataColumn.AllowDBNull = true;
			// Int16, matching SMALLINT in GetPropertyTypeName and the precision of 5 in
			// GetPropertyPrecision.
			dataColumn = table.Columns.Add( "BookingTime", typeof( Int16 ) );
			dataColumn = table.Columns.Add( "VisitUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "VisitProcedureUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "Inactive", typeof( bool ) );
			dataColumn = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
			// Held as DateTime in the DataTable, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this property.
			dataColumn = table.Columns.Add( "CreatedDate", typeof( DateTime ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "OwnerUserUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add( "OwnerUserGroupUid", typeof( Guid ) );
			dataColumn.AllowDBNull = true;
			// Set only after every column exists, because the key is looked up by name in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientReferralUid"] };
		}

		/// <summary>
		/// Requires table.DataSet to be set and to contain a table named PatientReferral, since
		/// each relation reads its own columns through the DataSet rather than through the table
		/// argument. Each block runs only if no relation of that name exists yet and the other
		/// table is present; adding a duplicate relation name would throw in ADO.NET, and a
		/// relation skipped for a missing table is added on a later call once that table exists.
		/// Names follow Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if( table.DataSet.Relations["ListReferralTrackingStatus*PatientReferral.ReferralTrackingStatusUid"] == null && table.DataSet.Tables.Contains( "ListReferralTrackingStatus" ) )
			{
				relation = table.DataSet.Relations.Add( "ListReferralTrackingStatus*PatientReferral.ReferralTrackingStatusUid", table.DataSet.Tables["ListReferralTrackingStatus"].Columns["ReferralTrackingStatusUid"], table.DataSet.Tables["PatientReferral"].Columns["ReferralTrackingStatusUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListUserGroup*PatientReferral.OwnerUserGroupUid"] == null && table.DataSet.Tables.Contains( "ListUserGroup" ) )
			{
				relation = table.DataSet.Relations.Add( "ListUserGroup*PatientReferral.OwnerUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["PatientReferral"].Columns["OwnerUserGroupUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["UserPRM*PatientReferral.OwnerUserUid"] == null && table.DataSet.Tables.Contains( "UserPRM" ) )
			{
				relation = table.DataSet.Relations.Add( "UserPRM*PatientReferral.OwnerUserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["PatientReferral"].Columns["OwnerUserUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["PatientProviderRelationship*PatientReferral.PatientProviderRelationshipUid"] == null && table.DataSet.Tables.Contains( "PatientProviderRelationship" ) )
			{
				relation = table.DataSet.Relations.Add( "PatientProviderRelationship*PatientReferral.PatientProviderRelationshipUid", table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientProviderRelationshipUid"], table.DataSet.Tables["PatientReferral"].Columns["PatientProviderRelationshipUid"] );
				// Delete cascades from PatientProviderRelationship, so removing a relationship row
				// in the DataSet also removes the referral rows that point at it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if( table.DataSet.Relations["Provider*PatientReferral.ReferredByProviderUid"] == null && table.DataSet.Tables.Contains( "Provider" ) )
			{
				relation = table.DataSet.Relations.Add( "Provider*PatientReferral.ReferredByProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientReferral"].Columns["ReferredByProviderUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["Visit*PatientReferral.VisitUid"] == null && table.DataSet.Tables.Contains( "Visit" ) )
			{
				relation = table.DataSet.Relations.Add( "Visit*PatientReferral.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientReferral"].Columns["VisitUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["VisitProcedure*PatientReferral.VisitProcedureUid"] == null && table.DataSet.Tables.Contains( "VisitProcedure" ) )
			{
				relation = table.DataSet.Relations.Add( "VisitProcedure*PatientReferral.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["PatientReferral"].Columns["VisitProcedureUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull clears VisitProcedureUid in referral rows when their procedure row is
				// deleted, which works because that column allows DBNull.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if( table.DataSet.Relations["PatientReferral*MessagePatientReferral.PatientReferralUid"] == null && table.DataSet.Tables.Contains( "MessagePatientReferral" ) )
			{
				relation = table.DataSet.Relations.Add( "PatientReferral*MessagePatientReferral.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["MessagePatientReferral"].Columns["PatientReferralUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["PatientReferral*PatientReferralHistory.PatientReferralUid"] == null && table.DataSet.Tables.Contains( "PatientReferralHistory" ) )
			{
				relation = table.DataSet.Relations.Add( "PatientReferral*PatientReferralHistory.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["PatientReferralHistory"].Columns["PatientReferralUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a referral row cascades to its PatientReferralHistory rows; the other
				// three child tables keep Rule.None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if( table.DataSet.Relations["PatientReferral*RecordDisclosureAudit.PatientReferralUid"] == null && table.DataSet.Tables.Contains( "RecordDisclosureAudit" ) )
			{
				relation = table.DataSet.Relations.Add( "PatientReferral*RecordDisclosureAudit.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["PatientReferralUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["PatientReferral*RelAttachmentGroup.PatientReferralUid"] == null && table.DataSet.Tables.Contains( "RelAttachmentGroup" ) )
			{
				relation = table.DataSet.Relations.Add( "PatientReferral*RelAttachmentGroup.PatientReferralUid", table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"], table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientReferralUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear scan with case-sensitive ordinal comparison, so "notes" or a null name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string column in columns )
			{
				if( column == propName )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Only these six properties are required; any other name, unknown ones included, gives
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "PatientReferralUid":
					return true;
				case "PatientProviderRelationshipUid":
					return true;
				case "ReferralTrackingStatusUid":
					return true;
				case "BookingTime":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}

			return false;
		}

		/// <summary>
		/// False for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
				return false ;
		}

		public override bool IsLargeProperty(string propName)
		{
				return false ;
		}

		/// <summary>
		/// Both size and scale are -1 for every property, including the TEXT column Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1 ;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1 ;
		}

		/// <summary>
		/// SMALLINT holds at most 32767, which is five decimal digits, hence 5 for BookingTime;
		/// every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			if( propName == "BookingTime" )
			{
				return 5 ; 
			}

			return -1 ;
		}

		/// <summary>
		/// Only AppointmentDate and LastModifiedDate are Local; everything else, CreatedDate and
		/// non-date names included, falls through to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if( propName == "AppointmentDate" )
			{
				return DateTimeBehavior.Local ;
			}
			if( propName == "LastModifiedDate" )
			{
				return DateTimeBehavior.Local ;
			}
			return DateTimeBehavior.Utc ;
		}

		/// <summary>
		/// Returns the SQL type name; the trailing comments give the CLR type used for each. Unlike
		/// GetPropertyType, an unknown name throws instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "PatientReferralUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "PatientProviderRelationshipUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "ReferralTrackingStatusUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "ReferredByProviderUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "AppointmentDate":
					return "DATETIME" ; // DateTime
				case "Notes":
					return "TEXT" ; // string
				case "BookingTime":
					return "SMALLINT" ; // Int16
				case "VisitUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "VisitProcedureUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "Inactive":
					return "BIT" ; // bool
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "LastModifiedDate":
					return "DATETIME" ; // DateTime
				case "CreatedDate":
					return "DATE" ; // NeoDate
				case "OwnerUserUid":
					return "UNIQUEIDENTIFIER" ; // Guid
				case "OwnerUserGroupUid":
					return "UNIQUEIDENTIFIER" ; // Guid
			}
			throw new ApplicationException( "Unable to find property " + propName );
		}

		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "PatientReferralUid":
					return typeof(Guid) ; // type Guid
				case "PatientProviderRelationshipUid":
					return typeof(Guid) ; // type Guid
				case "ReferralTrackingStatusUid":
					return typeof(Guid) ; // type Guid
				case "ReferredByProviderUid":
					return typeof(Guid) ; // type Guid
				case "AppointmentDate":
					return typeof(DateTime) ; // type DateTime
				case "Notes":
					return typeof(string) ; // type string
				case "BookingTime":
					return typeof(Int16) ; // type Int16
				case "VisitUid":
					return typeof(Guid) ; // type Guid
				case "VisitProcedureUid":
					return typeof(Guid) ; // type Guid
				case "Inactive":
					return typeof(bool) ; // type bool
				case "LastModifiedByUid":
					return typeof(Guid) ; // type Guid
				case "LastModifiedDate":
					return typeof(DateTime) ; // type DateTime
				// NeoDate here differs from the DateTime column WriteBasicSchema creates for
				// CreatedDate.
				case "CreatedDate":
					return typeof(NeoDate) ; // type NeoDate
				case "OwnerUserUid":
					return typeof(Guid) ; // type Guid
				case "OwnerUserGroupUid":
					return typeof(Guid) ; // type Guid
			}

			// Names not in the switch, such as relation names, are resolved by the base EntityMap.
			return base.GetPropertyType( propName ) ;
		}

		/// <summary>
		/// Builds a new RelationInfo per call, with the same arguments as the matching
		/// GetRelationInfos entry, for the seven foreign-key columns only. The key column, plain
		/// value columns and unknown names get null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			if( propName == "ReferralTrackingStatusUid" )
				return new RelationInfo(Factory, typeof( ListReferralTrackingStatus ), typeof( PatientReferral ), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" );
			if( propName == "OwnerUserGroupUid" )
				return new RelationInfo(Factory, typeof( ListUserGroup ), typeof( PatientReferral ), "UserGroupUid", "OwnerUserGroupUid" );
			if( propName == "OwnerUserUid" )
				return new RelationInfo(Factory, typeof( UserPRM ), typeof( PatientReferral ), "PersonUid", "OwnerUserUid" );
			if( propName == "PatientProviderRelationshipUid" )
				return new RelationInfo(Factory, typeof( PatientProviderRelationship ), typeof( PatientReferral ), "PatientProviderRelationshipUid", "PatientProviderRelationshipUid" );
			if( propName == "ReferredByProviderUid" )
				return new RelationInfo(Factory, typeof( Provider ), typeof( PatientReferral ), "PersonUid", "ReferredByProviderUid" );
			if( propName == "VisitUid" )
				return new RelationInfo(Factory, typeof( Visit ), typeof( PatientReferral ), "VisitUid", "VisitUid" );
			if( propName == "VisitProcedureUid" )
				return new RelationInfo(Factory, typeof( VisitProcedure ), typeof( PatientReferral ), "VisitProcedureUid", "VisitProcedureUid" );

			return null ;
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			// Throws for every name, known properties included.
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}

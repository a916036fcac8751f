/*
 * Describes to the Neo framework how MessageAuthorization objects map onto the
 * "MessageAuthorization" table: the column list, the MessageUid primary key, the column types,
 * which properties are required, and the six relations to other entities. The column, attribute
 * and relation name lists are static readonly arrays shared by every instance, and the
 * per-property methods look names up with switch statements. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then links that table to whichever related tables the DataSet
 * already holds. WriteRelations looks the MessageAuthorization table up in the DataSet by name, so
 * the table must already be in that DataSet with its columns written.
 */
#pragma warning disable 169, 414, 1591, 1573
// tell VS not to format this file
//<formatter:off>
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	///
	/// The MessageAuthorization model has the following properties:
	///
	/// Properties:
	/// <list type="bullet">

	///		<item>
	///		<description>MessageUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/> <i>Unique</i>, <i>System</i></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		<item>
	///		<term>Required?</term>
	///		<description>Yes.  All MessageAuthorization objects must have a value for this property</description>
	///		</item>
	///		<item>
	///		<term>Editable</term>
	///		<description>No</description>
	///		</item>
	///		</list>
	///		</item>

	///		<item>
	///		<description>RenderingProviderUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>VisitUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>ReferringProviderUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>ServiceDate</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="NeoDate"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>DATE </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>ServiceSiteUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>CaseAuthorizationUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>Note</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="System.String"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>TEXT </description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>LastModifiedDate</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="DateTime"/> <i>LastModifiedDate</i></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>DATETIME </description>
	///		</item>
	///		<item>
	///		<term>Required?</term>
	///		<description>Yes.  All MessageAuthorization objects must have a value for this property</description>
	///		</item>
	///		</list>
	///		</item>
	///		<item>
	///		<description>LastModifiedByUid</description>
	///		<list type="bullet">
	///		<item>
	///		<term>Data type</term>
	///		<description><see cref="Guid"/></description>
	///		</item>
	///		<item>
	///		<term>Column type</term>
	///		<description>UNIQUEIDENTIFIER </description>
	///		</item>
	///		</list>
	///		</item>
	/// </list>
	///	</summary>

	[ExcludeFromCodeCoverage]
	public class MessageAuthorizationMap : EntityMap {

		/// <summary>
		/// Wraps the given entity objects in a typed MessageAuthorization list. A null input gives
		/// an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list ) {
			EntityObjectList<MessageAuthorization> result = new EntityObjectList<MessageAuthorization>();
			if ( list != null ) result.AddRange( list );
			return result;
		}

		public override Type ObjectType {
			get { return typeof( MessageAuthorization ); }
		}

		/// <summary>
		/// Names the same list type that CreateEntityList builds, so both members describe one
		/// collection type.
		/// </summary>
		public override Type ObjectTypeList {
			get { return typeof( EntityObjectList<MessageAuthorization> ); }
		}

		public override string TableName {
			get { return "MessageAuthorization"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so every map instance hands out the
		/// same array.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}

		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Always null, because classMaps is initialised to null. This goes with ClassMapColumn
		/// also returning null.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name; this matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds the relation table keyed by relation name, sized for its six entries; the keys
		/// match the static relations array. In every entry except "Message", MessageAuthorization
		/// is the child side. For "Message" it is the parent, with update rule None and delete rule
		/// Cascade, matching WriteRelations. Both provider relations use Provider's PersonUid as
		/// the parent column and differ only in the child column.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable( 6 );

			relations.Add( "CaseAuthorization", new RelationInfo( this.Factory, typeof( CaseAuthorization ), typeof( MessageAuthorization ), "CaseAuthorizationUid", "CaseAuthorizationUid" ) );
			relations.Add( "Message", new RelationInfo( this.Factory, typeof( MessageAuthorization ), typeof( Message ), "MessageUid", "MessageUid", Rule.None, Rule.Cascade ) );
			relations.Add( "ReferringProvider", new RelationInfo( this.Factory, typeof( Provider ), typeof( MessageAuthorization ), "PersonUid", "ReferringProviderUid" ) );
			relations.Add( "RenderingProvider", new RelationInfo( this.Factory, typeof( Provider ), typeof( MessageAuthorization ), "PersonUid", "RenderingProviderUid" ) );
			relations.Add( "ServiceSite", new RelationInfo( this.Factory, typeof( ListServiceSite ), typeof( MessageAuthorization ), "ServiceSiteUid", "ServiceSiteUid" ) );
			relations.Add( "Visit", new RelationInfo( this.Factory, typeof( Visit ), typeof( MessageAuthorization ), "VisitUid", "VisitUid" ) );
			return relations;
		}

		/// <summary>
		/// A new initializer object is returned on each call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only the nullable ones get
		/// AllowDBNull set explicitly.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = table.Columns.Add( "MessageUid", typeof( System.Guid ) );
			column.Unique = true;

			column = table.Columns.Add( "RenderingProviderUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "VisitUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "ReferringProviderUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			// The DataTable stores ServiceDate as DateTime, while GetPropertyType reports NeoDate
			// for the same property.
			column = table.Columns.Add( "ServiceDate", typeof( System.DateTime ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "ServiceSiteUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "CaseAuthorizationUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			column = table.Columns.Add( "Note", typeof( System.String ) );
			column.AllowDBNull = true;

			// AllowDBNull is not set for LastModifiedDate, so this column keeps the DataColumn
			// default. Its required flag comes from IsRequired.
			column = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			column = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			column.AllowDBNull = true;

			// Making MessageUid the DataTable primary key also makes ADO.NET treat it as unique
			// and non-null. This adds to the Unique flag set when the column was created.
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation with that name exists yet and the other table
		/// is already in the DataSet. Calling this once per table, in any order, therefore adds
		/// each relation at most once. The method dereferences table.DataSet, so the table must
		/// already belong to a DataSet.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			DataRelation relation;

			// Here CaseAuthorization is the parent. The Cascade delete rule means deleting a
			// CaseAuthorization row in the DataSet also deletes its MessageAuthorization rows,
			// though GetRelationInfos passes no rules for this relation.
			if ( table.DataSet.Relations["CaseAuthorization*MessageAuthorization.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("CaseAuthorization") )
			{
				relation = table.DataSet.Relations.Add("CaseAuthorization*MessageAuthorization.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["MessageAuthorization"].Columns["CaseAuthorizationUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Here the direction is reversed: MessageAuthorization is the parent and Message the
			// child, so deleting a MessageAuthorization row cascades to the Message rows that
			// share its MessageUid.
			if ( table.DataSet.Relations["MessageAuthorization*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message") )
			{
				relation = table.DataSet.Relations.Add("MessageAuthorization*Message.MessageUid", table.DataSet.Tables["MessageAuthorization"].Columns["MessageUid"], table.DataSet.Tables["Message"].Columns["MessageUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Two relations use the same parent column, Provider.PersonUid, and the relation names
			// keep them apart by the child column. The delete rule is None, so no cascading delete
			// is configured for them, unlike the two Cascade relations above.
			if ( table.DataSet.Relations["Provider*MessageAuthorization.ReferringProviderUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add("Provider*MessageAuthorization.ReferringProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["MessageAuthorization"].Columns["ReferringProviderUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if ( table.DataSet.Relations["Provider*MessageAuthorization.RenderingProviderUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add("Provider*MessageAuthorization.RenderingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["MessageAuthorization"].Columns["RenderingProviderUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// The parent table is ListServiceSite, matching the ServiceSite entry in
			// GetRelationInfos.
			if ( table.DataSet.Relations["ListServiceSite*MessageAuthorization.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite") )
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*MessageAuthorization.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["MessageAuthorization"].Columns["ServiceSiteUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// This is the last relation; like the provider and service-site links it has no
			// cascading rules.
			if ( table.DataSet.Relations["Visit*MessageAuthorization.VisitUid"] == null && table.DataSet.Tables.Contains("Visit") )
			{
				relation = table.DataSet.Relations.Add("Visit*MessageAuthorization.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["MessageAuthorization"].Columns["VisitUid"] );
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/******************* helpers *********************/

		private static readonly string[] pkcolumns = new string[]{"MessageUid"
};
		/// <summary>
		/// This array is used by the Columns property and by the HasColumn lookup.
		/// </summary>
		private static readonly string[] columns = new string[]{"MessageUid"
, "RenderingProviderUid"
, "VisitUid"
, "ReferringProviderUid"
, "ServiceDate"
, "ServiceSiteUid"
, "CaseAuthorizationUid"
, "Note"
, "LastModifiedDate"
, "LastModifiedByUid"
};
		/// <summary>
		/// The attributes array holds the same ten names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{"MessageUid"
, "RenderingProviderUid"
, "VisitUid"
, "ReferringProviderUid"
, "ServiceDate"
, "ServiceSiteUid"
, "CaseAuthorizationUid"
, "Note"
, "LastModifiedDate"
, "LastModifiedByUid"
};
		/// <summary>
		/// These names must stay in step with the keys built in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"CaseAuthorization"
, "Message"
, "ReferringProvider"
, "RenderingProvider"
, "ServiceSite"
, "Visit"
};
		/// <summary>
		/// The array is empty, so the map declares no unique indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,Type> classMaps = null;
		/// <summary>
		/// A linear, case-sensitive scan of the ten column names; "messageuid", for example,
		/// returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string column in columns )
				if ( column == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Only MessageUid and LastModifiedDate are required; any other name, known or not, gives
		/// false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
				case "MessageUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden; every name falls to the default.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch ( propName )
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch ( propName )
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns -1 for every property, including the TEXT column Note; GetPropertyScale and
		/// GetPropertyPrecision below do the same.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC. Every other name, ServiceDate included, is reported
		/// as Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws an ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ReferringProviderUid": return "UNIQUEIDENTIFIER";
				case "ServiceDate": return "DATE";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "CaseAuthorizationUid": return "UNIQUEIDENTIFIER";
				case "Note": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "MessageUid": return typeof(System.Guid);
				case "RenderingProviderUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "ReferringProviderUid": return typeof(System.Guid);
				// The CLR type reported is NeoDate, although WriteBasicSchema creates a DateTime
				// column for ServiceDate.
				case "ServiceDate": return typeof(NeoDate);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "CaseAuthorizationUid": return typeof(System.Guid);
				case "Note": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				// Names not listed here are passed to EntityMap's own lookup.
				default: return base.GetPropertyType( propName );;
			}
		}

		/// <summary>
		/// Builds a fresh RelationInfo on each call for the five foreign-key columns, with the same
		/// arguments as in GetRelationInfos. MessageUid returns null because this entity is the
		/// parent in the Message relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch ( propName )
			{
				case "CaseAuthorizationUid": return new RelationInfo( this.Factory, typeof( CaseAuthorization ), typeof(MessageAuthorization), "CaseAuthorizationUid", "CaseAuthorizationUid" );
				case "ReferringProviderUid": return new RelationInfo( this.Factory, typeof( Provider ), typeof(MessageAuthorization), "PersonUid", "ReferringProviderUid" );
				case "RenderingProviderUid": return new RelationInfo( this.Factory, typeof( Provider ), typeof(MessageAuthorization), "PersonUid", "RenderingProviderUid" );
				case "ServiceSiteUid": return new RelationInfo( this.Factory, typeof( ListServiceSite ), typeof(MessageAuthorization), "ServiceSiteUid", "ServiceSiteUid" );
				case "VisitUid": return new RelationInfo( this.Factory, typeof( Visit ), typeof(MessageAuthorization), "VisitUid", "VisitUid" );
				default: return null;
			}
		}

		/// <summary>
		/// Throws an ApplicationException for every property name, since the switch has only its
		/// default case.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch ( propName )
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
//<formatter:on>

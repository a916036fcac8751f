/*
 * Describes the ViewMessagesePA database view to the Neo framework and gives typed access to its
 * rows. ViewMessagesePAMap supplies the table name, column list and primary key. It also gives
 * each column's SQL type, CLR type, size and precision, and builds the DataTable schema that rows
 * live in. It reports the source as a view with no relations, unique indexes or large properties.
 * ViewMessagesePAFactory runs lookups by Uid, qualifier or stored procedure through
 * ObjectFactoryView and returns typed lists, while ViewMessagesePARelation gives typed list
 * operations over related objects. The column set matches the properties read by
 * ViewMessagesHL7Base.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Neo.Core;
	using Neo.Framework;
	
	#region ViewMessagesePARelation
	/// <summary>
	/// Has the same shape as ViewMessagesHL7Relation, typed for ViewMessagesePA. Each list method
	/// creates a fresh list through the context's EntityMapFactory and has the base fill it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesePARelation : ObjectRelationBase<ViewMessagesePA>
	{
		public ViewMessagesePARelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public ViewMessagesePARelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}

		public IEntityObjectList<ViewMessagesePA> GetReadOnlyList()
		{
			IEntityObjectList<ViewMessagesePA> readonlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesePA>();
			CopyToListAndMakeReadOnly( readonlyList );
			return readonlyList;
		}

		public IEntityObjectList<ViewMessagesePA> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewMessagesePA> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesePA>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		public IEntityObjectList<ViewMessagesePA> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewMessagesePA> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesePA>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<ViewMessagesePA> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewMessagesePA> list= ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesePA>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the base returns a list that is not
		/// typed for ViewMessagesePA.
		/// </summary>
		public IEntityObjectList<ViewMessagesePA> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewMessagesePA>)base.Find( qualifierFormat, parameters );
		}
	}
	#endregion

	#region ViewMessagesePAFactory
	/// <summary>
	/// Typed facade over ObjectFactoryView. The members marked new hide base members of the same
	/// name, so callers get ViewMessagesePA and its list type instead of the base's results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesePAFactory : ObjectFactoryView<ViewMessagesePA>
	{
		public ViewMessagesePAFactory( ObjectContext context ) : base( context ) {}
	
		/// <summary>
		/// Delegates to the base ReloadObject for the object whose key is arg0. The key is a Guid
		/// because Uid is the map's single primary key column.
		/// </summary>
		public new ViewMessagesePA ReplaceObject( System.Guid arg0 ) { return base.ReloadObject( arg0 ); }

		public new ViewMessagesePA FindObject( System.Guid arg0 ) { return base.FindObject( arg0 ); }

		public new IEntityObjectList<ViewMessagesePA> Find( Qualifier q ) { return base.Find( q ); }

		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// runs the same base query as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewMessagesePA> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( qualifier );
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewMessagesePA> FetchEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ViewMessagesePA>)base.FindStoredProcedure( sSPName, args ); }

		public new IEntityObjectList<ViewMessagesePA> FindAllObjects() { return (IEntityObjectList<ViewMessagesePA>)base.FindAllObjects(); }

		/// <summary>
		/// Goes to the context's ReplaceEntityList rather than to the factory base, passing the
		/// procedure name and arguments unchanged.
		/// </summary>
		public new IEntityObjectList<ViewMessagesePA> ReplaceEntityList( string sSPName, params object[] args ) { return (IEntityObjectList<ViewMessagesePA>)Context.ReplaceEntityList( sSPName, args ); }
	}
	#endregion

	#region ViewMessagesePAMap
	/// <summary>
	/// Most members return constants or the static arrays declared at the end of the class, so
	/// every instance of the map reports the same metadata.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMessagesePAMap : EntityMap
	{
		/// <summary>
		/// Copies the given entities into a new EntityObjectList&lt;ViewMessagesePA&gt;. A null
		/// argument gives an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewMessagesePA> eList = new EntityObjectList<ViewMessagesePA>();
			if ( list != null )
			{
				eList.AddRange( list );
			}
			return eList;
		}
		
		public override System.Type ObjectType { get { return typeof(ViewMessagesePA); } }

		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewMessagesePA>); } }

		public override string TableName { get { return "ViewMessagesePA"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }
			
		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Reported as a database view, and IsUDFView below says it is not a user-defined-function
		/// view.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		}
			
		/// <summary>
		/// Returns an empty Hashtable, matching the empty relations array and the null answer
		/// GetPropertyRelationInfo gives for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable( 0 );
			return relationInfos;
		}

		/// <summary>
		/// Returns a fresh NewGuidPkInitializer on every call; Uid, the only primary key column, is
		/// a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		
		/// <summary>
		/// Adds one DataColumn per property, in the same order as the columns array and with CLR
		/// types matching GetPropertyType. DataColumn accepts DBNull by default, so columns without
		/// an AllowDBNull line, such as Type or Name, also accept nulls in the table. Which
		/// properties count as required is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col = table.Columns.Add( "Uid", typeof(System.Guid) );
			col.Unique = true;
			col = table.Columns.Add( "Type", typeof(int) );
			col = table.Columns.Add( "ViewXmlMessage", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "XmlMessageText", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "XmlMessage", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "RawMessage", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "StatusCode", typeof(int) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Status", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "RetryTime", typeof(System.DateTime) );
			col = table.Columns.Add( "RetryMinutes", typeof(int) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "MessageControlID", typeof(int) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Error", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "HL7PartnerMessageUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "HL7PartnerUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Name", typeof(string) );
			col = table.Columns.Add( "MessageType", typeof(string) );
			col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "InOut", typeof(string) );
			col = table.Columns.Add( "Reprocess", typeof(int) );
			col = table.Columns.Add( "Patient", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Provider", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ServiceSite", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Description", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Pharmacy", typeof(string) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "VisitUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "PatientUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ProviderUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ServiceSiteUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "PharmacyUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			// Making Uid the primary key leaves that column unique and not nullable, on top of the
			// Unique flag set when it was added.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "Uid" ] };
		}

		/// <summary>
		/// Scans the columns array in order with case-sensitive string equality; for example "Uid"
		/// returns true while "uid" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string name in columns )
			{
				if ( name == propName ) return true;
			}
			return false;
		}

		/// <summary>
		/// Seven properties are required; every other name, including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
				case "Uid" : return true;
				case "Type" : return true;
				case "RetryTime" : return true;
				case "Name" : return true;
				case "MessageType" : return true;
				case "InOut" : return true;
				case "Reprocess" : return true;
				default : return false;
			}
		}
		
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch ( propName )
			{
				default : return false;
			}
		}
		
		/// <summary>
		/// Matches the empty largeProperties array: every name returns false.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			switch ( propName )
			{
				default : return false;
			}
		}

		/// <summary>
		/// Gives maximum lengths for the VARCHAR columns. The TEXT, XML, Guid, int and DateTime
		/// columns, and unknown names, get -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				case "Status" : return 50;
				case "Name" : return 50;
				case "MessageType" : return 50;
				case "InOut" : return 4;
				case "Patient" : return 225;
				case "Provider" : return 225;
				case "ServiceSite" : return 50;
				case "Description" : return 1000;
				case "Pharmacy" : return 256;
				default : return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
				default : return -1;
			}
		}

		/// <summary>
		/// Each INTEGER column gets precision 10, the digit count of the largest int, 2147483647;
		/// any other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "Type" : return 10;
				case "StatusCode" : return 10;
				case "RetryMinutes" : return 10;
				case "MessageControlID" : return 10;
				case "Reprocess" : return 10;
				default : return -1;
			}
		}

		/// <summary>
		/// Both DateTime columns and the default case return DateTimeBehavior.None, so the result
		/// is the same for every name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "RetryTime" : return DateTimeBehavior.None;
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives SQL type names per column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here rather than falling back to the base. XmlMessage is reported
		/// as XML, while its CLR type is string.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
				case "Uid" : return "UNIQUEIDENTIFIER";
				case "Type" : return "INTEGER";
				case "ViewXmlMessage" : return "TEXT";
				case "XmlMessageText" : return "TEXT";
				case "XmlMessage" : return "XML";
				case "RawMessage" : return "TEXT";
				case "StatusCode" : return "INTEGER";
				case "Status" : return "VARCHAR";
				case "RetryTime" : return "DATETIME";
				case "RetryMinutes" : return "INTEGER";
				case "MessageControlID" : return "INTEGER";
				case "Error" : return "TEXT";
				case "HL7PartnerMessageUid" : return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid" : return "UNIQUEIDENTIFIER";
				case "Name" : return "VARCHAR";
				case "MessageType" : return "VARCHAR";
				case "LastModifiedDate" : return "DATETIME";
				case "InOut" : return "VARCHAR";
				case "Reprocess" : return "INTEGER";
				case "Patient" : return "VARCHAR";
				case "Provider" : return "VARCHAR";
				case "ServiceSite" : return "VARCHAR";
				case "Description" : return "VARCHAR";
				case "Pharmacy" : return "VARCHAR";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
				case "PharmacyUid" : return "UNIQUEIDENTIFIER";
				default: throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Names not listed fall through to EntityMap.GetPropertyType.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "Uid" : return typeof(System.Guid);
				case "Type" : return typeof(int);
				case "ViewXmlMessage" : return typeof(string);
				case "XmlMessageText" : return typeof(string);
				case "XmlMessage" : return typeof(string);
				case "RawMessage" : return typeof(string);
				case "StatusCode" : return typeof(int);
				case "Status" : return typeof(string);
				case "RetryTime" : return typeof(System.DateTime);
				case "RetryMinutes" : return typeof(int);
				case "MessageControlID" : return typeof(int);
				case "Error" : return typeof(string);
				case "HL7PartnerMessageUid" : return typeof(System.Guid);
				case "HL7PartnerUid" : return typeof(System.Guid);
				case "Name" : return typeof(string);
				case "MessageType" : return typeof(string);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "InOut" : return typeof(string);
				case "Reprocess" : return typeof(int);
				case "Patient" : return typeof(string);
				case "Provider" : return typeof(string);
				case "ServiceSite" : return typeof(string);
				case "Description" : return typeof(string);
				case "Pharmacy" : return typeof(string);
				case "VisitUid" : return typeof(System.Guid);
				case "PatientUid" : return typeof(System.Guid);
				case "ProviderUid" : return typeof(System.Guid);
				case "ServiceSiteUid" : return typeof(System.Guid);
				case "PharmacyUid" : return typeof(System.Guid);
			}
			return base.GetPropertyType( propName );
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				default: return null;
			}
		}

		
		/// <summary>
		/// Throws ApplicationException for every name, so no property of this view yields an XML
		/// root name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
		/// <summary>
		/// Uid alone identifies a row; it is the key that FindObject and ReplaceObject take.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "Uid" };
		/// <summary>
		/// Columns returns this array, and HasColumn scans it; its order matches the columns added
		/// in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] { "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid" };
		/// <summary>
		/// Holds the same 29 names in the same order as columns; relations is empty, so every
		/// column is a plain attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps returns this null as it stands, which matches the null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity for the view, built from a row and a context. Its protected internal
	/// constructor limits creation to this assembly or subclasses.
	/// </summary>
	public class ViewMessagesePA : ViewMessagesePABase
	{
		protected internal ViewMessagesePA(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}

/*
 * Describes a read-only database view of patient rule rows to the Neo framework through three
 * types. The relation type wraps the base copy-and-sort helpers so callers get lists typed to
 * ViewPatientHMRule, each built empty by the context's entity map factory and then filled. The
 * factory wraps the single Guid key in a one-element array for the base lookup calls, matching the
 * one primary key column the map declares. The map gives the column names, CLR and SQL types,
 * required flags and sizes, and builds the in-memory DataTable schema. All array and dictionary
 * fields of the map are static, so every map instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;

using System.Linq.Expressions;

using Neo;
using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
#region DrabeniaLibraryBusiness.ViewPatientHMRuleRelation
//<summary>
//	Strongly typed collection of ViewPatientHMRule objects.
//</summary>
[Serializable]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientHMRuleRelation : ObjectRelationBase<ViewPatientHMRule>
{
		public ViewPatientHMRuleRelation(IEntityObject eo, string aRelation) : base( eo, aRelation ) { }
		/// <summary>
		/// Same as the two-argument constructor, but also passes the update and delete rules on to
		/// the base relation.
		/// </summary>
		public ViewPatientHMRuleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule ) { }

	/// <summary>
	/// Hides the base method so callers get a typed list: an empty list comes from the context's
	/// map factory, then the base helper copies the related objects into it and marks it read-only.
	/// </summary>
	public new IEntityObjectList<ViewPatientHMRule> GetReadOnlyList()
	{
		IEntityObjectList<ViewPatientHMRule> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHMRule>();
		this.CopyToListAndMakeReadOnly( list );
		return list;
	}


		/// <summary>
		/// Fills a fresh typed list from the relation and has the base helper sort it by one named
		/// property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewPatientHMRule> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientHMRule> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHMRule>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}


		/// <summary>
		/// Same as the single-name overload, but sorts by several property names, all in the one
		/// direction.
		/// </summary>
		public IEntityObjectList<ViewPatientHMRule> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientHMRule> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHMRule>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		/// <summary>
		/// Ordering comes entirely from the caller's comparer rather than from property names.
		/// </summary>
		public IEntityObjectList<ViewPatientHMRule> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPatientHMRule> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientHMRule>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		
/// <summary>
/// The explicit cast throws InvalidCastException if the base result is a list that does not
/// implement the typed interface.
/// </summary>
public new IEntityObjectList<ViewPatientHMRule> Find( string qualifierFormat, params object[] parameters )
{
	return (IEntityObjectList<ViewPatientHMRule>) base.Find( qualifierFormat, parameters );
}


}
#endregion


	#region DrabeniaLibraryBusiness.ViewPatientHMRuleFactory
	//<summary>
	//	Factory to create objects from the database.
	//</summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientHMRuleFactory : ObjectFactoryView<ViewPatientHMRule>
	{
		public ViewPatientHMRuleFactory(ObjectContext context) : base( context ) {}
/// <summary>
/// The key goes in a one-element object array because the map declares PatientHMRuleUid as the only
/// primary key column.
/// </summary>
public ViewPatientHMRule ReplaceObject(global::System.Guid arg0)
{
	return base.ReloadObject(new object[]{arg0});
}

		
		public ViewPatientHMRule FindObject(global::System.Guid arg0)
{
	return base.FindObject(new object[]{arg0});
}

public IEntityObjectList<ViewPatientHMRule> Find(Qualifier q)
{
	return base.Find(q);
}

/// <summary>
/// Unlike the relation's Find, this one builds the Qualifier here from the format and parameters,
/// then queries through the Qualifier overload.
/// </summary>
public new IEntityObjectList<ViewPatientHMRule> Find(string qualifierFormat, params object[] parameters)
{
	Qualifier q = Qualifier.Format( qualifierFormat, parameters);
	return base.Find( q );
}

/// <summary>
/// Runs the named stored procedure with the given arguments and casts the untyped result to the
/// typed list.
/// </summary>
public IEntityObjectList<ViewPatientHMRule> FetchEntityList(string sSPName, params object[] args)
{
	return (IEntityObjectList<ViewPatientHMRule>) FindStoredProcedure(sSPName, args);
}

public IEntityObjectList<ViewPatientHMRule> FindAllObjects()
{
	return (IEntityObjectList<ViewPatientHMRule>) base.FindAllObjects();
}

/// <summary>
/// Goes through the context rather than this factory's base, then casts the result.
/// </summary>
public IEntityObjectList<ViewPatientHMRule> ReplaceEntityList(string sSPName, params object[] args)
{
	return (IEntityObjectList<ViewPatientHMRule>) Context.ReplaceEntityList( sSPName, args );
}

	}
	#endregion




	#region DrabeniaLibraryBusiness.ViewPatientHMRuleMap
	//<summary>
	//	Mapping for - View
	//</summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientHMRuleMap : EntityMap
	{
		/// <summary>
		/// Create a new instance of a entity object list..
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null.
			EntityObjectList<ViewPatientHMRule> theList = new EntityObjectList<ViewPatientHMRule>();
			if ( null != list )
			{
				// Each element is cast, so an element of another entity type throws
				// InvalidCastException.
				foreach(object eo in list )
					theList.Add((ViewPatientHMRule) eo);
			}
			return theList;
		}
		public override System.Type ObjectType { get { return( typeof( ViewPatientHMRule ) ); } }
		public override System.Type ObjectTypeList { get { return( typeof( EntityObjectList<ViewPatientHMRule> ) ); } }
		public override string TableName { get { return( @"ViewPatientHMRule" ); } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Single-column key; the factory lookups pass exactly one value to match it.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{"PatientHMRuleUid"};
		public override string[] Columns { get { return columns; } }
    /// <summary>
    /// Same names and order as the attributes array. HasColumn searches this array, and
    /// WriteBasicSchema adds the columns in this order.
    /// </summary>
    private static readonly string[] columns = new string[]{"PatientHMRuleUid","PatientUid","HMRuleUid","Name","ExternalID","Inactive","Notes"};
		public override string[] Attributes { get { return attributes; } }
    private static readonly string[] attributes = new string[]{"PatientHMRuleUid","PatientUid","HMRuleUid","Name","ExternalID","Inactive","Notes"};

		public override string[] Relations { get { return relations; } }
    /// <summary>
    /// Empty, matching GetRelationInfos, which returns an empty table: this view has no navigable
    /// relations.
    /// </summary>
    private static readonly string[] relations = new string[]{};
		
		public override string[] LargeProperties { get { return largeProperties; } }
    private static readonly string[] uniqueindexes = new string[]{};
	private static readonly string[] largeProperties = new string[]{};

    /// <summary>
    /// Static, so every instance of this map hands out the same dictionary, and a change made
    /// through one is seen by all.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    /// <summary>
    /// Null rather than empty. ClassMapColumn is null too, so no column selects a subclass.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// All three are false, so no custom insert, update or delete command is declared.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return(""); } }
		
		public override string ClassMapColumn { get { return( null ); } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name; UniqueIndexes is empty, so there is no index to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new, empty table is built on each call.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// A new NewGuidPkInitializer is returned on each call.
			return( new NewGuidPkInitializer() );
		}
		
#region XML schema for database mapping file ViewPatientHMRuleMap.cs

/*
<FW:ClassMapping dmSchemaFile="DataDictionary.xsd" xmlns:FW="http://www.neotool.com/2007/Framework">

	<FW:ClassMappings FW:Name="field-mappings" />

	<FW:Mapping FW:Table="ViewPatientHMRule" FW:Class="ViewPatientHMRule" FW:View="true" FW:UDFView="false">

		<FW:PrimaryKey FW:OnDelete="None" FW:OnUpdate="None" FW:OnUpdateExpression="None">
			<FW:Column FW:PropertyName="PatientHMRuleUid" FW:Name="PatientHMRuleUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="PatientHMRuleUid"/>
			</FW:Column>
		</FW:PrimaryKey>

		<FW:Columns>
			<FW:Column FW:PropertyName="PatientUid" FW:Name="PatientUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="PatientUid"/>
			</FW:Column>
			<FW:Column FW:PropertyName="HMRuleUid" FW:Name="HMRuleUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="HMRuleUid"/>
			</FW:Column>
			<FW:Column FW:PropertyName="Name" FW:Name="Name" FW:Type="varchar" FW:Hidden="false" FW:AllowNull="false" FW:Size="100">
				<FW:GeneratedProperty FW:PropertyName="Name"/>
			</FW:Column>
			<FW:Column FW:PropertyName="ExternalID" FW:Name="ExternalID" FW:Type="varchar" FW:Hidden="false" FW:AllowNull="false" FW:Size="1">
				<FW:GeneratedProperty FW:PropertyName="ExternalID"/>
			</FW:Column>
			<FW:Column FW:PropertyName="Inactive" FW:Name="Inactive" FW:Type="bit" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="Inactive"/>
			</FW:Column>
			<FW:Column FW:PropertyName="Notes" FW:Name="Notes" FW:Type="Memo" FW:Hidden="false" FW:AllowNull="true">
				<FW:GeneratedProperty FW:PropertyName="Notes"/>
			</FW:Column>
		</FW:Columns>
	</FW:Mapping>
</FW:ClassMapping>
*/

#endregion // XML schema for database mapping file ViewPatientHMRuleMap.cs

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			
			col = table.Columns.Add( @"PatientHMRuleUid", typeof(System.Guid) );
			// Only the key column is marked unique.
			col.Unique = true;
			col.AllowDBNull = true;
			
			// Left at the ADO.NET default, which allows DBNull, so required fields are enforced by
			// IsRequired and not by the DataTable.
			col = table.Columns.Add( @"PatientUid", typeof(System.Guid) );
			
			col = table.Columns.Add( @"HMRuleUid", typeof(System.Guid) );
			
			col = table.Columns.Add( @"Name", typeof(System.String) );
			
			col = table.Columns.Add( @"ExternalID", typeof(System.String) );
			
			col = table.Columns.Add( @"Inactive", typeof(System.Boolean) );
			
			col = table.Columns.Add( @"Notes", typeof(System.String) );
			// Notes is the one mapped column the schema comment marks nullable.
			col.AllowDBNull = true;
			
            table.PrimaryKey = new DataColumn[] { table.Columns[@"PatientHMRuleUid"] };
            // Assigning DataTable.PrimaryKey sets AllowDBNull to false on the key column, so this
            // line must come after that assignment for the key to stay nullable.
            table.Columns[@"PatientHMRuleUid"].AllowDBNull = true;
		}
		
		public override bool HasColumn( string propName )
		{
			// Linear scan with ordinal, case-sensitive comparison: "PatientUid" returns true,
			// "patientuid" returns false.
			foreach (string str in columns)
			{
				if ( str == propName )
					return(true);
			}
			return false;
		}
		
		public override bool IsRequired( string propName )
		{
			// PatientHMRuleUid and Notes fall to the default, so the key is not reported as
			// required here.
			switch(propName)
			{
				case "PatientUid":
					return(true);
				case "HMRuleUid":
					return(true);
				case "Name":
					return(true);
				case "ExternalID":
					return(true);
				case "Inactive":
					return(true);
				default:
					return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			// No property is hidden; every name, known or not, returns false.
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			// Name allows 100 and ExternalID allows 1; Notes, the Guid and bit columns, and
			// unknown names return -1.
			switch(propName)
			{
				case @"Name":
					return 100;
				case @"ExternalID":
					return 1;
				default:
					return(-1);
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			// -1 for every name: no column declares a scale.
			switch(propName)
			{
				default:
					return(-1);
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return(-1);
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name gets the enum's default value.
			switch(propName)
			{
				default:
					return( default(DateTimeBehavior) );
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException, whereas GetPropertyType falls back to
			// the base class.
			switch(propName)
			{
				case @"PatientHMRuleUid":
					return "UNIQUEIDENTIFIER";
				case @"PatientUid":
					return "UNIQUEIDENTIFIER";
				case @"HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case @"Name":
					return "VARCHAR";
				case @"ExternalID":
					return "VARCHAR";
				case @"Inactive":
					return "BIT";
				case @"Notes":
					return "TEXT";
				default:
					throw new ApplicationException( string.Format(CultureInfo.InvariantCulture, "Unable to find property {0}", propName) );
			}
		}
		public override Type GetPropertyType( string propName)
		{
			// Notes maps to String here while its SQL type name is TEXT.
			switch(propName)
			{
				case @"PatientHMRuleUid":
					return typeof(System.Guid);
				case @"PatientUid":
					return typeof(System.Guid);
				case @"HMRuleUid":
					return typeof(System.Guid);
				case @"Name":
					return typeof(System.String);
				case @"ExternalID":
					return typeof(System.String);
				case @"Inactive":
					return typeof(System.Boolean);
				case @"Notes":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every name, consistent with the empty relation list.
			switch(propName)
			{
				default:
					return( null );
			}
		}


		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, even for mapped columns.
			switch(propName)
			{
			default:
					throw new ApplicationException( string.Format(CultureInfo.InvariantCulture, "Unable to find property {0}", propName) );
            }
		}

	}
	#endregion
}

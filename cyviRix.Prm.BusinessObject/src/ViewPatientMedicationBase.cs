using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Schema;

using System.Linq.Expressions;

using Neo;
using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
#region DrabeniaLibraryBusiness.ViewPatientMedication
//<summary>
//	View Object - ViewPatientMedication
//</summary>
[Serializable]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientMedicationBase : EntityObject<ViewPatientMedication>
{
	/// <summary>
	/// The row and context come from the framework when a view row is materialised.
	/// </summary>
	public ViewPatientMedicationBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext ) { bool bCreated = this.IsCreated; }
//-- BEGIN ForeignKey RelPatientMedicationUid --

/// <summary>
/// Primary Key for <see cref="ViewPatientMedication"/>.  Read-only.
/// </summary>
public virtual global::System.Guid RelPatientMedicationUid
{
	// This is the sole key column, and FindObject and ReplaceObject look rows up by it.
	get { return (global::System.Guid) GetRowValue<System.Guid>(@"RelPatientMedicationUid", false); }
}

//-- END --
//-- BEGIN ForeignKey PatientUid --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual global::System.Guid PatientUid
{
	get { return (global::System.Guid) GetRowValue<System.Guid>(@"PatientUid", false); }
}

//-- END --
//-- BEGIN ForeignKey RelVisitMedicationUid --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual global::System.Guid RelVisitMedicationUid
{
	get { return (global::System.Guid) GetRowValue<System.Guid>(@"RelVisitMedicationUid", false); }
}

//-- END --
//-- BEGIN ForeignKey MedicationSIGUid --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual global::System.Guid MedicationSIGUid
{
	get { return (global::System.Guid) GetRowValue<System.Guid>(@"MedicationSIGUid", false); }
}

//-- END --
//-- BEGIN DateTime OverallStartDate --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual global::Neo.Core.NeoDate OverallStartDate
{
	// This column allows nulls. Check IsDBNullValue("OverallStartDate") before reading, or use
	// GetProperty, which returns null for DBNull.
	get { return (global::Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>(@"OverallStartDate", false); }
}

//-- END --
//-- BEGIN DateTime OverallStopDate --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual global::Neo.Core.NeoDate OverallStopDate
{
	get { return (global::Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>(@"OverallStopDate", false); }
}

//-- END --
//-- BEGIN String FullTextSIG --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual System.String FullTextSIG
{
	// FullTextSIG is nullable, so GetProperty returns null for it when the cell holds DBNull.
	get { return (System.String) GetRowValue<System.String>(@"FullTextSIG", false); }
}

//-- END --
//-- BEGIN Int32 FDB_MNID --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual System.Int32 FDB_MNID
{
	get { return (System.Int32) GetRowValue<System.Int32>(@"FDB_MNID", false); }
}

/// <summary>
/// Read-only. Returns null if value is DBNull.  Access via Inner Join only.
/// </summary>
public virtual System.Int32? FDB_MNIDNull
{
	// Lets callers read a nullable column without first calling IsDBNullValue. DBNull becomes
	// null, and any other value becomes the int.
	get
{
	// The check and the read happen under one read lock on this view's table. Another thread
	// cannot change the row between them.
	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
	{
		object v = Row[ @"FDB_MNID" ];
		if ( v == DBNull.Value )
			return (System.Int32?) null;
		// This runs inside the read lock, so the typed getter it calls must not try to take a
		// conflicting lock.
		return FDB_MNID;
	} );
}
}

//-- END --
//-- BEGIN Int32 FDB_MEDID --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual System.Int32 FDB_MEDID
{
	// FDB_MEDID is required and not nullable in the schema, unlike the other two integer columns.
	get { return (System.Int32) GetRowValue<System.Int32>(@"FDB_MEDID", true); }
}

//-- END --
//-- BEGIN String DrugName --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual System.String DrugName
{
	get { return (System.String) GetRowValue<System.String>(@"DrugName", false); }
}

//-- END --
//-- BEGIN Int32 GenericMNID --

/// <summary>
/// Read-only. Access via Inner Join only.
/// </summary>
public virtual System.Int32 GenericMNID
{
	get { return (System.Int32) GetRowValue<System.Int32>(@"GenericMNID", false); }
}

/// <summary>
/// Read-only. Returns null if value is DBNull.  Access via Inner Join only.
/// </summary>
public virtual System.Int32? GenericMNIDNull
{
	// Same pattern as FDB_MNIDNull: null for DBNull, otherwise the stored int.
	get
{
	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
	{
		object v = Row[ @"GenericMNID" ];
		if ( v == DBNull.Value )
			return (System.Int32?) null;
		return GenericMNID;
	} );
}
}

//-- END --
	
	public override bool IsDBNullValue(string propName) {
// The whole switch runs under the table's read lock, so each answer reflects a single consistent
// row.
return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
{
		switch ( propName )
		{
//-- BEGIN DBNULL CHECK RelPatientMedicationUid --
			case "RelPatientMedicationUid":
				return( Row["RelPatientMedicationUid"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK PatientUid --
			case "PatientUid":
				return( Row["PatientUid"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK RelVisitMedicationUid --
			case "RelVisitMedicationUid":
				return( Row["RelVisitMedicationUid"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK MedicationSIGUid --
			case "MedicationSIGUid":
				return( Row["MedicationSIGUid"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK OverallStartDate --
			case "OverallStartDate":
				return( Row["OverallStartDate"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK OverallStopDate --
			case "OverallStopDate":
				return( Row["OverallStopDate"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK FullTextSIG --
			case "FullTextSIG":
				return( Row["FullTextSIG"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK FDB_MNID --
			case "FDB_MNID":
				return( Row["FDB_MNID"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK FDB_MEDID --
			case "FDB_MEDID":
				return( Row["FDB_MEDID"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK DrugName --
			case "DrugName":
				return( Row["DrugName"] == DBNull.Value );
			//-- END --
//-- BEGIN DBNULL CHECK GenericMNID --
			case "GenericMNID":
				return( Row["GenericMNID"] == DBNull.Value );
			//-- END --
			default:
				// Names that are not columns of this view report false rather than throwing.
				return( false );
		}
});
	}

	/// <summary>
	/// Returns true if all the required properties have been set.
	/// </summary>
	public override bool IsComplete {
		get
		{
			// Only the four required columns are checked, matching IsRequired in the map. Any of
			// the nullable columns may hold DBNull and the object still counts as complete.
			if (
			Row["RelPatientMedicationUid"] != DBNull.Value
			&& 
			Row["PatientUid"] != DBNull.Value
			&& 
			Row["MedicationSIGUid"] != DBNull.Value
			&& 
			Row["FDB_MEDID"] != DBNull.Value
			)
				return( true );
			else
				return( false );
		}
	}
	
	/// <summary>
	/// Returns the value for the supplied property.
	/// </summary>
	public override object GetProperty(string propName) {
		// The key and non-nullable Guid columns are returned directly. Every nullable column is
		// checked for DBNull first, so a missing value comes back as null instead of going through
		// the typed getter.
		switch ( propName )
		{
//-- BEGIN ReadProperty RelPatientMedicationUid --
			case "RelPatientMedicationUid":
				return RelPatientMedicationUid;
//-- END --
//-- BEGIN ReadProperty PatientUid --
			case "PatientUid":
				return PatientUid;
//-- END --
//-- BEGIN ReadProperty RelVisitMedicationUid --
			case "RelVisitMedicationUid":
				if (Row["RelVisitMedicationUid"] == DBNull.Value)
					return null;
				return RelVisitMedicationUid;
//-- END --
//-- BEGIN ReadProperty MedicationSIGUid --
			case "MedicationSIGUid":
				return MedicationSIGUid;
//-- END --
//-- BEGIN ReadProperty OverallStartDate --
			case "OverallStartDate":
				// Returns null rather than a NeoDate when the view has no start date.
				if (Row["OverallStartDate"] == DBNull.Value)
					return null;
				return OverallStartDate;
//-- END --
//-- BEGIN ReadProperty OverallStopDate --
			case "OverallStopDate":
				if (Row["OverallStopDate"] == DBNull.Value)
					return null;
				return OverallStopDate;
//-- END --
//-- BEGIN ReadProperty FullTextSIG --
			case "FullTextSIG":
				if (Row["FullTextSIG"] == DBNull.Value)
					return null;
				return FullTextSIG;
//-- END --
//-- BEGIN ReadProperty FDB_MNID --
			case "FDB_MNID":
				if (Row["FDB_MNID"] == DBNull.Value)
					return null;
				return FDB_MNID;
//-- END --
//-- BEGIN ReadProperty FDB_MEDID --
			case "FDB_MEDID":
				if (Row["FDB_MEDID"] == DBNull.Value)
					return null;
				return FDB_MEDID;
//-- END --
//-- BEGIN ReadProperty DrugName --
			case "DrugName":
				if (Row["DrugName"] == DBNull.Value)
					return null;
				return DrugName;
//-- END --
//-- BEGIN ReadProperty GenericMNID --
			case "GenericMNID":
				if (Row["GenericMNID"] == DBNull.Value)
					return null;
				return GenericMNID;
//-- END --
			default:
				// Names not mapped here are resolved by the base entity class.
				return( base.GetProperty(propName) );
		}
	}
}
#endregion

#region DrabeniaLibraryBusiness.ViewPatientMedicationRelation
//<summary>
//	Strongly typed collection of ViewPatientMedication objects.
//</summary>
[Serializable]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientMedicationRelation : ObjectRelationBase<ViewPatientMedication>
{
		/// <summary>
		/// Both constructors hand the owning entity and the relation name to the base. The second
		/// also passes the update and delete rules.
		/// </summary>
		public ViewPatientMedicationRelation(IEntityObject eo, string aRelation) : base( eo, aRelation ) { }
		public ViewPatientMedicationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule ) { }

	/// <summary>
	/// The returned copy is read-only and separate from the relation's contents.
	/// </summary>
	public new IEntityObjectList<ViewPatientMedication> GetReadOnlyList()
	{
		IEntityObjectList<ViewPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedication>();
		this.CopyToListAndMakeReadOnly( list );
		return list;
	}


		/// <summary>
		/// Sorts a copy by one property. The name must be one of the view's mapped properties, for
		/// example "DrugName".
		/// </summary>
		public IEntityObjectList<ViewPatientMedication> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedication>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}


		/// <summary>
		/// Several sort keys in one direction. Earlier names take precedence.
		/// </summary>
		public IEntityObjectList<ViewPatientMedication> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedication>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		/// <summary>
		/// The comparer must accept ViewPatientMedication instances.
		/// </summary>
		public IEntityObjectList<ViewPatientMedication> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPatientMedication> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedication>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		
/// <summary>
/// Hides the base Find so callers get the typed list.
/// </summary>
public new IEntityObjectList<ViewPatientMedication> Find( string qualifierFormat, params object[] parameters )
{
	return (IEntityObjectList<ViewPatientMedication>) base.Find( qualifierFormat, parameters );
}


}
#endregion


	#region DrabeniaLibraryBusiness.ViewPatientMedicationFactory
	//<summary>
	//	Factory to create objects from the database.
	//</summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientMedicationFactory : ObjectFactoryView<ViewPatientMedication>
	{
		/// <summary>
		/// The factory reads from a view and never inserts or updates.
		/// </summary>
		public ViewPatientMedicationFactory(ObjectContext context) : base( context ) {}
/// <summary>
/// One Guid, because RelPatientMedicationUid is the only key column. This forces a reload from the
/// database.
/// </summary>
public ViewPatientMedication ReplaceObject(global::System.Guid arg0)
{
	return base.ReloadObject(new object[]{arg0});
}

		
		public ViewPatientMedication FindObject(global::System.Guid arg0)
{
	return base.FindObject(new object[]{arg0});
}

public IEntityObjectList<ViewPatientMedication> Find(Qualifier q)
{
	return base.Find(q);
}

/// <summary>
/// Malformed formats fail in Qualifier.Format, before any query runs.
/// </summary>
public new IEntityObjectList<ViewPatientMedication> Find(string qualifierFormat, params object[] parameters)
{
	Qualifier q = Qualifier.Format( qualifierFormat, parameters);
	return base.Find( q );
}

/// <summary>
/// The procedure's result set must match this view's columns for the cast to hold.
/// </summary>
public IEntityObjectList<ViewPatientMedication> FetchEntityList(string sSPName, params object[] args)
{
	return (IEntityObjectList<ViewPatientMedication>) FindStoredProcedure(sSPName, args);
}

public IEntityObjectList<ViewPatientMedication> FindAllObjects()
{
	return (IEntityObjectList<ViewPatientMedication>) base.FindAllObjects();
}

/// <summary>
/// Existing cached objects are replaced by the procedure's rows.
/// </summary>
public IEntityObjectList<ViewPatientMedication> ReplaceEntityList(string sSPName, params object[] args)
{
	return (IEntityObjectList<ViewPatientMedication>) Context.ReplaceEntityList( sSPName, args );
}

	}
	#endregion




	#region DrabeniaLibraryBusiness.ViewPatientMedicationMap
	//<summary>
	//	Mapping for - View
	//</summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ViewPatientMedicationMap : EntityMap
	{
		/// <summary>
		/// Create a new instance of a entity object list..
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty list. A non-ViewPatientMedication item makes the cast
			// throw.
			EntityObjectList<ViewPatientMedication> theList = new EntityObjectList<ViewPatientMedication>();
			if ( null != list )
			{
				foreach(object eo in list )
					theList.Add((ViewPatientMedication) eo);
			}
			return theList;
		}
		public override System.Type ObjectType { get { return( typeof( ViewPatientMedication ) ); } }
		public override System.Type ObjectTypeList { get { return( typeof( EntityObjectList<ViewPatientMedication> ) ); } }
		public override string TableName { get { return( @"ViewPatientMedication" ); } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    /// <summary>
    /// Must stay in step with the key lookups in the factory and the PrimaryKey set in
    /// WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{"RelPatientMedicationUid"};
		public override string[] Columns { get { return columns; } }
    /// <summary>
    /// The order and names must match WriteBasicSchema, GetPropertyType and GetPropertyTypeName,
    /// because HasColumn consults only this list.
    /// </summary>
    private static readonly string[] columns = new string[]{"RelPatientMedicationUid","PatientUid","RelVisitMedicationUid","MedicationSIGUid","OverallStartDate","OverallStopDate","FullTextSIG","FDB_MNID","FDB_MEDID","DrugName","GenericMNID"};
		public override string[] Attributes { get { return attributes; } }
    private static readonly string[] attributes = new string[]{"RelPatientMedicationUid","PatientUid","RelVisitMedicationUid","MedicationSIGUid","OverallStartDate","OverallStopDate","FullTextSIG","FDB_MNID","FDB_MEDID","DrugName","GenericMNID"};

		public override string[] Relations { get { return relations; } }
    private static readonly string[] relations = new string[]{};
		
		public override string[] LargeProperties { get { return largeProperties; } }
    private static readonly string[] uniqueindexes = new string[]{};
	private static readonly string[] largeProperties = new string[]{};

    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    /// <summary>
    /// Null with a null ClassMapColumn means every row maps to ViewPatientMedication.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return(""); } }
		
		public override string ClassMapColumn { get { return( null ); } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		
		/// <summary>
		/// New keys would be fresh Guids, matching the uniqueidentifier key type.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return( new NewGuidPkInitializer() );
		}
		
#region XML schema for database mapping file ViewPatientMedicationMap.cs

/*
<FW:ClassMapping dmSchemaFile="DataDictionary.xsd" xmlns:FW="http://www.neotool.com/2007/Framework">

	<FW:ClassMappings FW:Name="field-mappings" />

	<FW:Mapping FW:Table="ViewPatientMedication" FW:Class="ViewPatientMedication" FW:View="true" FW:UDFView="false">

		<FW:PrimaryKey FW:OnDelete="None" FW:OnUpdate="None" FW:OnUpdateExpression="None">
			<FW:Column FW:PropertyName="RelPatientMedicationUid" FW:Name="RelPatientMedicationUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="RelPatientMedicationUid"/>
			</FW:Column>
		</FW:PrimaryKey>

		<FW:Columns>
			<FW:Column FW:PropertyName="PatientUid" FW:Name="PatientUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="PatientUid"/>
			</FW:Column>
			<FW:Column FW:PropertyName="RelVisitMedicationUid" FW:Name="RelVisitMedicationUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="true">
				<FW:GeneratedProperty FW:PropertyName="RelVisitMedicationUid"/>
			</FW:Column>
			<FW:Column FW:PropertyName="MedicationSIGUid" FW:Name="MedicationSIGUid" FW:Type="uniqueidentifier" FW:Hidden="false" FW:AllowNull="false">
				<FW:GeneratedProperty FW:PropertyName="MedicationSIGUid"/>
			</FW:Column>
			<FW:Column FW:PropertyName="OverallStartDate" FW:Name="OverallStartDate" FW:Type="Date" FW:Hidden="false" FW:AllowNull="true">
				<FW:GeneratedProperty FW:PropertyName="OverallStartDate"/>
			</FW:Column>
			<FW:Column FW:PropertyName="OverallStopDate" FW:Name="OverallStopDate" FW:Type="Date" FW:Hidden="false" FW:AllowNull="true">
				<FW:GeneratedProperty FW:PropertyName="OverallStopDate"/>
			</FW:Column>
			<FW:Column FW:PropertyName="FullTextSIG" FW:Name="FullTextSIG" FW:Type="Memo" FW:Hidden="false" FW:AllowNull="true">
				<FW:GeneratedProperty FW:PropertyName="FullTextSIG"/>
			</FW:Column>
			<FW:Column FW:PropertyName="FDB_MNID" FW:Name="FDB_MNID" FW:Type="integer" FW:AllowNull="true" FW:Hidden="false" FW:Digits="10">
				<FW:GeneratedProperty FW:PropertyName="FDB_MNID"/>
			</FW:Column>
			<FW:Column FW:PropertyName="FDB_MEDID" FW:Name="FDB_MEDID" FW:Type="integer" FW:Hidden="false" FW:Digits="10">
				<FW:GeneratedProperty FW:PropertyName="FDB_MEDID"/>
			</FW:Column>
			<FW:Column FW:PropertyName="DrugName" FW:Name="DrugName" FW:Type="varchar" FW:AllowNull="true" FW:Hidden="false" FW:Size="255">
				<FW:GeneratedProperty FW:PropertyName="DrugName"/>
			</FW:Column>
			<FW:Column FW:PropertyName="GenericMNID" FW:Name="GenericMNID" FW:Type="integer" FW:AllowNull="true" FW:Hidden="false" FW:Digits="10">
				<FW:GeneratedProperty FW:PropertyName="GenericMNID"/>
			</FW:Column>
		</FW:Columns>
	</FW:Mapping>
</FW:ClassMapping>
*/

#endregion // XML schema for database mapping file ViewPatientMedicationMap.cs

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			
			// Making this the primary key below also makes it non-null in ADO.NET, which matches
			// AllowNull="false".
			col = table.Columns.Add( @"RelPatientMedicationUid", typeof(System.Guid) );
			col.Unique = true;
			
			col = table.Columns.Add( @"PatientUid", typeof(System.Guid) );
			
			col = table.Columns.Add( @"RelVisitMedicationUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"MedicationSIGUid", typeof(System.Guid) );
			
			// The DataTable stores DateTime, while the entity exposes NeoDate through GetRowValue.
			col = table.Columns.Add( @"OverallStartDate", typeof(System.DateTime) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"OverallStopDate", typeof(System.DateTime) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"FullTextSIG", typeof(System.String) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"FDB_MNID", typeof(System.Int32) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"FDB_MEDID", typeof(System.Int32) );
			
			col = table.Columns.Add( @"DrugName", typeof(System.String) );
			col.AllowDBNull = true;
			
			col = table.Columns.Add( @"GenericMNID", typeof(System.Int32) );
			col.AllowDBNull = true;
			
            // This is set after all columns exist, because PrimaryKey looks the column up by name.
            table.PrimaryKey = new DataColumn[] { table.Columns[@"RelPatientMedicationUid"] };
		}
		
		/// <summary>
		/// Exact, case-sensitive comparison against the mapped column names.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach (string str in columns)
			{
				if ( str == propName )
					return(true);
			}
			return false;
		}
		
		/// <summary>
		/// Must match the columns checked by IsComplete on the entity.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "RelPatientMedicationUid":
					return(true);
				case "PatientUid":
					return(true);
				case "MedicationSIGUid":
					return(true);
				case "FDB_MEDID":
					return(true);
				default:
					return false;
			}
		}

		public override bool IsHidden( string propName )
		{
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
		
		/// <summary>
		/// DrugName is a varchar of 255. Everything else reports -1, meaning no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case @"DrugName":
					return 255;
				default:
					return(-1);
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return(-1);
			}
		}
		
		/// <summary>
		/// The value 10 is the Digits setting of the three integer columns in the mapping.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case @"FDB_MNID":
					return 10;
				case @"FDB_MEDID":
					return 10;
				case @"GenericMNID":
					return 10;
				default:
					return(-1);
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return( default(DateTimeBehavior) );
			}
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"RelPatientMedicationUid":
					return "UNIQUEIDENTIFIER";
				case @"PatientUid":
					return "UNIQUEIDENTIFIER";
				case @"RelVisitMedicationUid":
					return "UNIQUEIDENTIFIER";
				case @"MedicationSIGUid":
					return "UNIQUEIDENTIFIER";
				case @"OverallStartDate":
					return "DATE";
				case @"OverallStopDate":
					return "DATE";
				case @"FullTextSIG":
					return "TEXT";
				case @"FDB_MNID":
					return "INTEGER";
				case @"FDB_MEDID":
					return "INTEGER";
				case @"DrugName":
					return "VARCHAR";
				case @"GenericMNID":
					return "INTEGER";
				default:
					throw new ApplicationException( string.Format(CultureInfo.InvariantCulture, "Unable to find property {0}", propName) );
			}
		}
		public override Type GetPropertyType( string propName)
		{
			switch(propName)
			{
				case @"RelPatientMedicationUid":
					return typeof(System.Guid);
				case @"PatientUid":
					return typeof(System.Guid);
				case @"RelVisitMedicationUid":
					return typeof(System.Guid);
				case @"MedicationSIGUid":
					return typeof(System.Guid);
				case @"OverallStartDate":
					// These are reported as NeoDate, not the DateTime stored in the DataTable,
					// because the entity getters return NeoDate.
					return typeof(Neo.Core.NeoDate);
				case @"OverallStopDate":
					return typeof(Neo.Core.NeoDate);
				case @"FullTextSIG":
					return typeof(System.String);
				case @"FDB_MNID":
					return typeof(System.Int32);
				case @"FDB_MEDID":
					return typeof(System.Int32);
				case @"DrugName":
					return typeof(System.String);
				case @"GenericMNID":
					return typeof(System.Int32);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return( null );
			}
		}


		/// <summary>
		/// There are no XML root names for any property, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			default:
					throw new ApplicationException( string.Format(CultureInfo.InvariantCulture, "Unable to find property {0}", propName) );
            }
		}

	}
	#endregion
}

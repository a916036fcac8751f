// DO NOT MODIFY THIS FILE YOUR CHANGES WILL BE LOST!!!
// Use ViewRxWorkflowQueue2.cs
#pragma warning disable 1591
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#region ViewRxWorkflowQueue2Map
/// <summary>
/// Describes the database view ViewRxWorkflowQueue2 to the entity framework: its name, columns, SQL
/// and .NET types, sizes and two-column key. It defines no relations, unique indexes or large
/// properties, and IsView is true. Column names appear in several places that must agree:
/// WriteBasicSchema, the columns and attributes arrays, GetPropertyTypeName and GetPropertyType.
/// Sized or numeric columns also appear in GetPropertyMaxSize or GetPropertyPrecision.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewRxWorkflowQueue2Map : EntityMap
{
    /// <summary>
    /// Wraps any sequence of entity objects in a typed
    /// EntityObjectList&lt;ViewRxWorkflowQueue2&gt;. A null input yields an empty list rather than
    /// null, so callers can iterate the result without a null check.
    /// </summary>
    public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
    {
        EntityObjectList<ViewRxWorkflowQueue2> returnValue = new EntityObjectList<ViewRxWorkflowQueue2>();
        if ( list != null )
        {
            returnValue.AddRange( list );
        }
        return returnValue;
    }

    public override Type ObjectType { get { return typeof( ViewRxWorkflowQueue2); } }
    public override Type ObjectTypeList { get { return typeof( EntityObjectList<ViewRxWorkflowQueue2>); } }
    public override String TableName { get { return "ViewRxWorkflowQueue2"; } }
    /// <summary>
    /// Returns the shared static array itself, not a copy, so callers must not write into it. The
    /// same holds for Columns, Attributes, Relations and LargeProperties below.
    /// </summary>
    public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override String[] Columns { get { return columns; } }
    public override String[] Attributes { get { return attributes; } }
    public override String[] Relations { get { return relations; } }
    public override String[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps {get {return classMaps;} }
    /// <summary>
    /// IsUDFView is false. CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand are all
    /// false, so this map supplies no custom write commands.
    /// </summary>
    public override bool IsView { get { return true; }}
    public override bool IsUDFView { get { return false; }}
    // UnitOfWork / UUP Support Properties
    public override bool CustomUpdateCommand  { get { return  false; } }
    public override bool CustomInsertCommand  { get { return  false; } }
    public override bool CustomDeleteCommand  { get { return  false; } }
    public override string DatabaseSuffix { get { return ""; } }
    
    /// <summary>
    /// No class-map column, consistent with ClassMaps returning null.
    /// </summary>
    public override string ClassMapColumn {  get { return null; } }

    /// <summary>
    /// The view declares no unique indexes, and GetUniqueIndexColumns returns null for any index
    /// name, listed or not.
    /// </summary>
    public override String[] UniqueIndexes { get { return uniqueindexes; } }

    public override String[] GetUniqueIndexColumns( String uniqueIndex )
    {
        return null;
    }
    public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// Builds a new, empty Hashtable on every call. This matches the empty relations array and
        /// GetPropertyRelationInfo returning null for every property.
        /// </summary>
        protected override IDictionary GetRelationInfos()
    {
        IDictionary returnValue = new System.Collections.Hashtable( 0 );

       return returnValue;
    }

         /// <summary>
         /// Returns a new NewGuidPkInitializer instance on each call.
         /// </summary>
         public override IPkInitializer GetPkInitializer()
    {return new NewGuidPkInitializer();}











    /// <summary>
    /// Builds the in-memory DataTable shape, adding columns in the same order as the columns array.
    /// Each column's .NET type here matches GetPropertyType, except VisitDate and PatientBirthdate.
    /// Those two are DateTime in the table but NeoDate as properties.
    /// </summary>
    protected override void WriteBasicSchema( DataTable table )
    {
            DataColumn col;
             // Uid and ForeignKeyIndex are the only columns added without a following AllowDBNull
             // assignment. They are also the two names that IsRequired reports as required; every
             // later column is marked nullable right after it is added.
             col = table.Columns.Add("Uid", typeof(Guid));
             col = table.Columns.Add("ForeignKeyIndex", typeof(Int32));
             col = table.Columns.Add("ItemIndex", typeof(Int32));
            col.AllowDBNull=true;
             col = table.Columns.Add("MedicationSIGUid", typeof(Guid));
            col.AllowDBNull=true;
             col = table.Columns.Add("VisitUid", typeof(Guid));
            col.AllowDBNull=true;
             // Added to the table as DateTime, while GetPropertyTypeName reports DATE and
             // GetPropertyType reports NeoDate; PatientBirthdate follows the same pattern.
             col = table.Columns.Add("VisitDate", typeof(DateTime));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientUid", typeof(Guid));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientPrefix", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientLastName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientFirstName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientMiddleName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientSuffix", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientBirthdate", typeof(DateTime));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientGender", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PatientGenderCode", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PhoneNumber1", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PhoneType1", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PhoneNumber2", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PhoneType2", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("ProviderUid", typeof(Guid));
            col.AllowDBNull=true;
             col = table.Columns.Add("ProviderLastName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("ProviderFirstName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("RxWorkflowStatusUid", typeof(Guid));
            col.AllowDBNull=true;
             // This is the only column whose DateTimeBehavior is Local. It is also the only
             // DATETIME column, the other date columns being DATE.
             col = table.Columns.Add("RxWorkflowQueuedDateTime", typeof(DateTime));
            col.AllowDBNull=true;
             col = table.Columns.Add("RxWorkflowStatusName", typeof(String));
            col.AllowDBNull=true;
             // Held as Int16 in memory, while GetPropertyTypeName reports TINYINT with precision
             // 3; DEASchedule below follows the same pattern.
             col = table.Columns.Add("RelVisitMedicationStatus", typeof(Int16));
            col.AllowDBNull=true;
             col = table.Columns.Add("RelVisitMedicationStatusMessage", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("IsReadyToPrescribe", typeof(Boolean));
            col.AllowDBNull=true;
             col = table.Columns.Add("MedicationSigDrugName", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("FdbMedid", typeof(Int32));
            col.AllowDBNull=true;
             col = table.Columns.Add("FullTextSig", typeof(String));
            col.AllowDBNull=true;
             col = table.Columns.Add("PharmacyId", typeof(Guid));
            col.AllowDBNull=true;
             col = table.Columns.Add("InsuranceCarrier", typeof(String));
             col.AllowDBNull=true;
             col = table.Columns.Add("DEASchedule", typeof(Int16));
             col.AllowDBNull=true;
             col = table.Columns.Add("SupervisingProviderUid", typeof(Guid));
            col.AllowDBNull=true;
             col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            col.AllowDBNull=true;
            // The key is the pair Uid plus ItemIndex, the same names as pkcolumns. A DataTable
            // primary key rejects two rows whose values are equal in both columns.
            table.PrimaryKey = new DataColumn[]{ table.Columns["Uid"], table.Columns["ItemIndex"] };
            table.Columns["ItemIndex"].AllowDBNull=true;
    }

    /// <summary>
    /// Linear, case-sensitive ordinal scan of the columns array. For example, "uid" returns false,
    /// although "Uid" returns true. Names held only in attributes are not consulted, though both
    /// arrays list the same names.
    /// </summary>
    public override bool HasColumn( string propName )
    {
        foreach( String s in columns )
        {
            if ( s == propName ) return true;
        }
        return false;

    }
    /// <summary>
    /// Only Uid and ForeignKeyIndex are required. ItemIndex, though part of the primary key,
    /// reports false, and any unknown name also returns false.
    /// </summary>
    public override bool IsRequired( string propName )
    {
        switch( propName )
        {
            case "Uid":  return true; 
             case "ForeignKeyIndex":  return true; 
            default: return false;
        }
    }

    /// <summary>
    /// No property of this view is hidden; the answer is false for every name, known or not.
    /// </summary>
    public override bool IsHidden(string propName)
    {
            
        return false ;
        }

    /// <summary>
    /// Always false, in line with the empty largeProperties array; TEXT columns such as FullTextSig
    /// are not reported as large.
    /// </summary>
    public override bool IsLargeProperty( string propName )
    {
        switch( propName )
        {
            
             default: return false; 
        }
    }

    /// <summary>
    /// Character lengths of the VARCHAR columns, for example 10 for PatientGenderCode and 100 for
    /// InsuranceCarrier. -1 means no size is recorded, which covers every non-string column, the
    /// TEXT columns and unknown names.
    /// </summary>
    public override int GetPropertyMaxSize( string propName )
    {
        switch( propName )
        {
             case "PatientPrefix": return 25;
             case "PatientLastName": return 50;
             case "PatientFirstName": return 50;
             case "PatientMiddleName": return 50;
             case "PatientSuffix": return 50;
             case "PatientGender": return 50;
             case "PatientGenderCode": return 10;
             case "PhoneNumber1": return 80;
             case "PhoneType1": return 50;
             case "PhoneNumber2": return 80;
             case "PhoneType2": return 50;
             case "ProviderLastName": return 50;
             case "ProviderFirstName": return 50;
             case "RxWorkflowStatusName": return 50;
             case "InsuranceCarrier": return 100;
             default: return -1;
        }
    }
    /// <summary>
    /// No column has a scale, so -1 is returned for every name.
    /// </summary>
    public override int GetPropertyScale( string propName )
    {
        switch( propName )
        {
             default: return -1;
        }
    }

     /// <summary>
     /// Digit precision of the numeric columns: 10 for the INTEGER columns ForeignKeyIndex,
     /// ItemIndex and FdbMedid, and 3 for the TINYINT columns. Every other name gets -1.
     /// </summary>
     public override int GetPropertyPrecision( string propName )
     {
         switch( propName )
         {
             case "ForeignKeyIndex": return 10;
             case "ItemIndex": return 10;
             case "RelVisitMedicationStatus": return 3;
             case "FdbMedid": return 10;
             case "DEASchedule": return 3;
             default: return -1;
         }
     } 
    
    /// <summary>
    /// Only RxWorkflowQueuedDateTime is Local. The Utc default also covers the DATE columns
    /// VisitDate and PatientBirthdate, and any non-date or unknown name.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
    {
        switch( propName )
		{
             case "RxWorkflowQueuedDateTime": return DateTimeBehavior.Local;
		     default: return DateTimeBehavior.Utc;
        }
    }

    /// <summary>
    /// Gives the SQL type name per column. Unlike GetPropertyType, an unknown name throws
    /// ApplicationException instead of falling back to the base class, so a new column must be
    /// added here or lookups of it fail.
    /// </summary>
    public override string GetPropertyTypeName( string propName )
    {
            switch( propName )
            {
                
                case "Uid": return "UNIQUEIDENTIFIER"; 
                case "ForeignKeyIndex": return "INTEGER"; 
                case "ItemIndex": return "INTEGER"; 
                case "MedicationSIGUid": return "UNIQUEIDENTIFIER"; 
                case "VisitUid": return "UNIQUEIDENTIFIER"; 
                case "VisitDate": return "DATE"; 
                case "PatientUid": return "UNIQUEIDENTIFIER"; 
                case "PatientPrefix": return "VARCHAR"; 
                case "PatientLastName": return "VARCHAR"; 
                case "PatientFirstName": return "VARCHAR"; 
                case "PatientMiddleName": return "VARCHAR"; 
                case "PatientSuffix": return "VARCHAR"; 
                case "PatientBirthdate": return "DATE"; 
                case "PatientGender": return "VARCHAR"; 
                case "PatientGenderCode": return "VARCHAR"; 
                case "PhoneNumber1": return "VARCHAR"; 
                case "PhoneType1": return "VARCHAR"; 
                case "PhoneNumber2": return "VARCHAR"; 
                case "PhoneType2": return "VARCHAR"; 
                case "ProviderUid": return "UNIQUEIDENTIFIER"; 
                case "ProviderLastName": return "VARCHAR"; 
                case "ProviderFirstName": return "VARCHAR"; 
                case "RxWorkflowStatusUid": return "UNIQUEIDENTIFIER"; 
                case "RxWorkflowQueuedDateTime": return "DATETIME"; 
                case "RxWorkflowStatusName": return "VARCHAR"; 
                case "RelVisitMedicationStatus": return "TINYINT"; 
                // The TEXT columns RelVisitMedicationStatusMessage, MedicationSigDrugName and
                // FullTextSig have no max size entry and map to String in GetPropertyType.
                case "RelVisitMedicationStatusMessage": return "TEXT"; 
                case "IsReadyToPrescribe": return "BIT"; 
                case "MedicationSigDrugName": return "TEXT"; 
                case "FdbMedid": return "INTEGER"; 
                case "FullTextSig": return "TEXT"; 
                case "PharmacyId": return "UNIQUEIDENTIFIER"; 
                case "InsuranceCarrier": return "VARCHAR"; 
                case "DEASchedule": return "TINYINT"; 
                case "SupervisingProviderUid": return "UNIQUEIDENTIFIER"; 
                case "ServiceSiteUid": return "UNIQUEIDENTIFIER"; 
                default: throw new ApplicationException("Unable to find property " + propName);
            }
    }
    /// <summary>
    /// Gives the .NET type per column; DATE columns map to NeoDate, while the DATETIME column maps
    /// to DateTime. Unknown names are passed on to base.GetPropertyType instead of throwing.
    /// </summary>
    public override Type GetPropertyType( string propName )
    {
            switch( propName )
            {
                
                case "Uid": return typeof(Guid); 
                case "ForeignKeyIndex": return typeof(Int32); 
                case "ItemIndex": return typeof(Int32); 
                case "MedicationSIGUid": return typeof(Guid); 
                case "VisitUid": return typeof(Guid); 
                case "VisitDate": return typeof(NeoDate); 
                case "PatientUid": return typeof(Guid); 
                case "PatientPrefix": return typeof(String); 
                case "PatientLastName": return typeof(String); 
                case "PatientFirstName": return typeof(String); 
                case "PatientMiddleName": return typeof(String); 
                case "PatientSuffix": return typeof(String); 
                case "PatientBirthdate": return typeof(NeoDate); 
                case "PatientGender": return typeof(String); 
                case "PatientGenderCode": return typeof(String); 
                case "PhoneNumber1": return typeof(String); 
                case "PhoneType1": return typeof(String); 
                case "PhoneNumber2": return typeof(String); 
                case "PhoneType2": return typeof(String); 
                case "ProviderUid": return typeof(Guid); 
                case "ProviderLastName": return typeof(String); 
                case "ProviderFirstName": return typeof(String); 
                case "RxWorkflowStatusUid": return typeof(Guid); 
                case "RxWorkflowQueuedDateTime": return typeof(DateTime); 
                case "RxWorkflowStatusName": return typeof(String); 
                case "RelVisitMedicationStatus": return typeof(Int16); 
                case "RelVisitMedicationStatusMessage": return typeof(String); 
                case "IsReadyToPrescribe": return typeof(Boolean); 
                case "MedicationSigDrugName": return typeof(String); 
                case "FdbMedid": return typeof(Int32); 
                case "FullTextSig": return typeof(String); 
                case "PharmacyId": return typeof(Guid); 
                case "InsuranceCarrier": return typeof(String); 
                case "DEASchedule": return typeof(Int16); 
                case "SupervisingProviderUid": return typeof(Guid); 
                case "ServiceSiteUid": return typeof(Guid); 
                default: return base.GetPropertyType( propName );
            }
    }

    /// <summary>
    /// Returns null for every property name, matching the empty relations array.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo( string propName )
    {
            return null;
    }



    
    /// <summary>
    /// The switch has only a default branch, so every call throws ApplicationException naming the
    /// requested property.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName )
    {
		switch( propName )
		{
           default: throw new ApplicationException( "Unable to find property " + propName );
        }
    }

   #region StaticProperties
   /// <summary>
   /// Static and shared by every instance of the map. readonly fixes only the reference, and the
   /// properties above hand these arrays out directly, so their contents must stay unchanged at run
   /// time.
   /// </summary>
   private static readonly string[] pkcolumns = new string[]{ "Uid", "ItemIndex" };
   /// <summary>
   /// The order matches WriteBasicSchema. The attributes array below holds the same names in the
   /// same order, so a new column must be added to both, to WriteBasicSchema and to the two type
   /// switches.
   /// </summary>
   private static readonly string[] columns = new string[]{ "Uid", "ForeignKeyIndex", "ItemIndex", "MedicationSIGUid", "VisitUid", "VisitDate", "PatientUid", "PatientPrefix", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientSuffix", "PatientBirthdate", "PatientGender", "PatientGenderCode", "PhoneNumber1", "PhoneType1", "PhoneNumber2", "PhoneType2", "ProviderUid", "ProviderLastName", "ProviderFirstName", "RxWorkflowStatusUid", "RxWorkflowQueuedDateTime", "RxWorkflowStatusName", "RelVisitMedicationStatus", "RelVisitMedicationStatusMessage", "IsReadyToPrescribe", "MedicationSigDrugName", "FdbMedid", "FullTextSig", "PharmacyId", "InsuranceCarrier", "DEASchedule", "SupervisingProviderUid", "ServiceSiteUid" };
   private static readonly string[] attributes = new string[]{ "Uid", "ForeignKeyIndex", "ItemIndex", "MedicationSIGUid", "VisitUid", "VisitDate", "PatientUid", "PatientPrefix", "PatientLastName", "PatientFirstName", "PatientMiddleName", "PatientSuffix", "PatientBirthdate", "PatientGender", "PatientGenderCode", "PhoneNumber1", "PhoneType1", "PhoneNumber2", "PhoneType2", "ProviderUid", "ProviderLastName", "ProviderFirstName", "RxWorkflowStatusUid", "RxWorkflowQueuedDateTime", "RxWorkflowStatusName", "RelVisitMedicationStatus", "RelVisitMedicationStatusMessage", "IsReadyToPrescribe", "MedicationSigDrugName", "FdbMedid", "FullTextSig", "PharmacyId", "InsuranceCarrier", "DEASchedule", "SupervisingProviderUid", "ServiceSiteUid" };
   private static readonly string[] relations = new string[]{  };
   private static readonly string[] uniqueindexes = new string[]{};
   private static readonly string[] largeProperties = new string[]{  };       
   /// <summary>
   /// Starts empty, and nothing in this map adds to it.
   /// </summary>
   private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();       
   /// <summary>
   /// Null rather than an empty dictionary, so ClassMaps returns null.
   /// </summary>
   private static readonly IDictionary<object, Type> classMaps = null;
   #endregion    
}
#endregion

#pragma warning restore 1591
}

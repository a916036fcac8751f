/*
 * Describes the ViewPersonInsurance view to the Neo mapping layer: nineteen columns keyed by
 * PersonInsurancePlanUid, which of them are required, and each column's database type name, CLR
 * type and size limit. The map flags itself both as a view and as a UDF view, and repeats the UDF
 * flag as an IsUDFView entry in ExtendedProperties. The static column arrays are shared and
 * returned directly, and WriteBasicSchema builds the matching DataTable. ViewPersonInsuranceBase
 * reads rows by these column names, and its IsComplete checks exactly the columns for which
 * IsRequired returns true.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{

[ExcludeFromCodeCoverage]
    public class ViewPersonInsuranceMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a new typed list; a null argument yields an empty list,
        /// never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewPersonInsurance> eol = new EntityObjectList<ViewPersonInsurance>();
            if (list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }
        public override System.Type ObjectType
        { get { return typeof(ViewPersonInsurance); } }
        public override Type ObjectTypeList
        { get { return typeof(EntityObjectList<ViewPersonInsurance>); } }
        public override string TableName
        { get { return "ViewPersonInsurance"; } }
        public override string[] PrimaryKeyColumns
        { get { return m_pkCols; } }
        public override string[] Columns
        { get { return m_columns; } }
        public override string[] Attributes
        { get { return m_attributes; } }
        public override string[] Relations
        { get { return m_relations; } }
        public override string[] LargeProperties
        { get { return m_largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        { get { return m_classMaps; } }
        public override bool IsView
        { get { return true; } }
        /// <summary>
        /// Returns true here, while ViewPersonEmployerMap returns false; ViewPersonInsuranceFactory
        /// derives from ObjectFactoryUDFView.
        /// </summary>
        public override bool IsUDFView 
        { get { return true; } }
        public override bool CustomUpdateCommand
        { get { return false; } }
        public override bool CustomInsertCommand
        { get { return false; } }
        public override bool CustomDeleteCommand
        { get { return false; } }
        public override string DatabaseSuffix
        { get { return ""; } }
        public override string ClassMapColumn
        { get { return null; } }
        public override string[] UniqueIndexes
        { get { return m_uniqueIndexes; } }
        /// <summary>
        /// Returns null for every name, which fits UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { return null; }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        { get { return m_extendedProperties; } }
        
        /// <summary>
        /// Creates a new, empty Hashtable on each call; the view declares no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            
            return relationInfos;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, so no initializer instance is shared.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in m_columns order. Every column from Account onward except IsMain is
        /// explicitly marked nullable. Because the column variable is reassigned on each Add, each
        /// AllowDBNull line refers to the column added just before it. Setting PrimaryKey last
        /// makes ADO.NET treat PersonInsurancePlanUid as unique and non-null.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
			column = table.Columns.Add("PersonInsurancePlanUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("InsurancePlanUid", typeof(Guid));
			column = table.Columns.Add("PersonUid", typeof(Guid));
			column = table.Columns.Add("InsuranceCarrierUid", typeof(Guid));
			column = table.Columns.Add("InsuranceCarrier", typeof(String));
			column = table.Columns.Add("InsurancePlan", typeof(String));
			column = table.Columns.Add("AccountUid", typeof(Guid));
			column = table.Columns.Add("Account", typeof(String));
			column.AllowDBNull = true;
			// IsMain gets no AllowDBNull line; IsRequired reports it as required.
			column = table.Columns.Add("IsMain", typeof(Boolean));
			column = table.Columns.Add("PlanMemberID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanGroupID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuredName", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuredRelationship", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address1", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address2", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("City", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("State", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Zip", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber", typeof(String));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["PersonInsurancePlanUid"]};
        }

        
        /// <summary>
        /// Ordinal, case-sensitive linear scan over all nineteen names, so "city" returns false and
        /// "City" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in Columns)
            {if (s == propName) return true;}
            return false;
        }

        /// <summary>
        /// Reports eight columns as required, the same eight that
        /// ViewPersonInsuranceBase.IsComplete tests; every other name, known or unknown, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PersonInsurancePlanUid" :
                    return true;
                case "InsurancePlanUid" :
                    return true;
                case "PersonUid" :
                    return true;
                case "InsuranceCarrierUid" :
                    return true;
                case "InsuranceCarrier" :
                    return true;
                case "InsurancePlan" :
                    return true;
                case "AccountUid" :
                    return true;
                case "IsMain" :
                    return true;
                
                default:
                    return false;
            }
        }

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
        /// Limits apply only to the string columns; the Guid and bool columns and unknown names
        /// return -1. For example, "Account" gives 255 and "PlanMemberID" gives 50.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "InsuranceCarrier" : 
                    return 100;
                case "InsurancePlan" : 
                    return 100;
                case "Account" : 
                    return 255;
                case "PlanMemberID" : 
                    return 50;
                case "PlanGroupID" : 
                    return 50;
                case "InsuredName" : 
                    return 225;
                case "InsuredRelationship" : 
                    return 50;
                case "Address1" : 
                    return 100;
                case "Address2" : 
                    return 100;
                case "City" : 
                    return 100;
                case "State" : 
                    return 100;
                case "Zip" : 
                    return 100;
                case "PhoneNumber" : 
                    return 100;
                
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                
                default:
                    return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {

                default:
                return DateTimeBehavior.None; 
            }
        }

        /// <summary>
        /// Maps every column to one of three type names: UNIQUEIDENTIFIER for the five Guid
        /// columns, BIT for IsMain and VARCHAR for the thirteen string columns. Unknown names throw
        /// ApplicationException rather than falling back to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "PersonInsurancePlanUid" : 
                    return "UNIQUEIDENTIFIER";
                case "InsurancePlanUid" : 
                    return "UNIQUEIDENTIFIER";
                case "PersonUid" : 
                    return "UNIQUEIDENTIFIER";
                case "InsuranceCarrierUid" : 
                    return "UNIQUEIDENTIFIER";
                case "InsuranceCarrier" : 
                    return "VARCHAR";
                case "InsurancePlan" : 
                    return "VARCHAR";
                case "AccountUid" : 
                    return "UNIQUEIDENTIFIER";
                case "Account" : 
                    return "VARCHAR";
                case "IsMain" : 
                    return "BIT";
                case "PlanMemberID" : 
                    return "VARCHAR";
                case "PlanGroupID" : 
                    return "VARCHAR";
                case "InsuredName" : 
                    return "VARCHAR";
                case "InsuredRelationship" : 
                    return "VARCHAR";
                case "Address1" : 
                    return "VARCHAR";
                case "Address2" : 
                    return "VARCHAR";
                case "City" : 
                    return "VARCHAR";
                case "State" : 
                    return "VARCHAR";
                case "Zip" : 
                    return "VARCHAR";
                case "PhoneNumber" : 
                    return "VARCHAR";
                
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Matches the DataTable types from WriteBasicSchema column for column; unknown names are
        /// passed to the base map rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PersonInsurancePlanUid" : 
                    return typeof(Guid);
                case "InsurancePlanUid" : 
                    return typeof(Guid);
                case "PersonUid" : 
                    return typeof(Guid);
                case "InsuranceCarrierUid" : 
                    return typeof(Guid);
                case "InsuranceCarrier" : 
                    return typeof(string);
                case "InsurancePlan" : 
                    return typeof(string);
                case "AccountUid" : 
                    return typeof(Guid);
                case "Account" : 
                    return typeof(string);
                case "IsMain" : 
                    return typeof(bool);
                case "PlanMemberID" : 
                    return typeof(string);
                case "PlanGroupID" : 
                    return typeof(string);
                case "InsuredName" : 
                    return typeof(string);
                case "InsuredRelationship" : 
                    return typeof(string);
                case "Address1" : 
                    return typeof(string);
                case "Address2" : 
                    return typeof(string);
                case "City" : 
                    return typeof(string);
                case "State" : 
                    return typeof(string);
                case "Zip" : 
                    return typeof(string);
                case "PhoneNumber" : 
                    return typeof(string);
                
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// No column defines an XML root name, so every name, known or unknown, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

		/// <summary>
		/// Single-column key; FindObject and ReplaceObject in ViewPersonInsuranceFactory build a
		/// one-element key array to match it.
		/// </summary>
		private static readonly string[] m_pkCols = { "PersonInsurancePlanUid"};
		/// <summary>
		/// The order matches the Add calls in WriteBasicSchema and the getters in
		/// ViewPersonInsuranceBase.
		/// </summary>
		private static readonly string[] m_columns = {"PersonInsurancePlanUid", "InsurancePlanUid", "PersonUid", "InsuranceCarrierUid", "InsuranceCarrier", "InsurancePlan", "AccountUid", "Account", "IsMain", "PlanMemberID", "PlanGroupID", "InsuredName", "InsuredRelationship", "Address1", "Address2", "City", "State", "Zip", "PhoneNumber"};
		/// <summary>
		/// Holds the same nineteen names as m_columns.
		/// </summary>
		private static readonly string[] m_attributes = {"PersonInsurancePlanUid", "InsurancePlanUid", "PersonUid", "InsuranceCarrierUid", "InsuranceCarrier", "InsurancePlan", "AccountUid", "Account", "IsMain", "PlanMemberID", "PlanGroupID", "InsuredName", "InsuredRelationship", "Address1", "Address2", "City", "State", "Zip", "PhoneNumber"};
		private static readonly string[] m_relations = {};
		private static readonly string[] m_uniqueIndexes = {};
		private static readonly string[] m_largeProperties = {};
		/// <summary>
		/// The only non-empty ExtendedProperties of the two maps; its single entry mirrors
		/// IsUDFView returning true.
		/// </summary>
		private static readonly StringDictionary m_extendedProperties = new StringDictionary(){{ "IsUDFView", "true" }};
		/// <summary>
		/// Left null, so ClassMaps returns null; ClassMapColumn is also null, so no class-map
		/// column is named.
		/// </summary>
		private static readonly IDictionary<object,System.Type> m_classMaps = null;

    }
}

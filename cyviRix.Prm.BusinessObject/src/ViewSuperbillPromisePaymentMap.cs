/*
 * Describes to the Neo mapping layer how ViewSuperbillPromisePayment entities map onto a database
 * view, covering the primary key, the column and attribute lists, the relations and per-property
 * metadata such as required flags, sizes, precision, SQL type names and CLR types. The static
 * arrays and dictionary are shared by every instance, and the properties hand them out directly.
 * WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links that table
 * to related tables already in the same DataSet, adding each relation at most once. The property
 * names recur as string literals in every switch below, so renaming one means editing all of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillPromisePaymentMap : EntityMap
    {
        /// <summary>
        /// A null sequence yields an empty typed list rather than null, so callers can always
        /// enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewSuperbillPromisePayment> entityList = new EntityObjectList<ViewSuperbillPromisePayment>();
            if(list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(ViewSuperbillPromisePayment);
            }
        }
        
        /// <summary>
        /// Matches the concrete list type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewSuperbillPromisePayment>);
            }
        }
        
        /// <summary>
        /// WriteRelations looks this table up by the same literal, so a rename here must also be
        /// made there.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewSuperbillPromisePayment";
            }
        }
        
        /// <summary>
        /// The one key column; WriteBasicSchema marks it unique and sets it as the DataTable
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"InsurancePromiseSuperbillUid"};
        
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Arrays are reference types, so the Columns property returns this shared instance and any
        /// change a caller makes to it affects every map. HasColumn scans this list.
        /// </summary>
        private static readonly string[] columns = new string[]{ 
        "InsurancePromiseSuperbillUid", "InsurancePromiseUid", "InsurancePayerContactUid", "PromiseMade", "PromisedBy", "SuperbillExternalId", "SuperbillUid", 
        "PromiseAmount", "PaymentAmount", "PaymentAmountDistribution", "PaymentAmountAdjustment"};
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        /// <summary>
        /// Mirrors columns name for name, so each property name equals its column name for this
        /// view.
        /// </summary>
        private static readonly string[] attributes = new string[]{ 
        "InsurancePromiseSuperbillUid", "InsurancePromiseUid", "InsurancePayerContactUid", "PromiseMade", "PromisedBy", "SuperbillExternalId", "SuperbillUid", 
        "PromiseAmount", "PaymentAmount", "PaymentAmountDistribution", "PaymentAmountAdjustment"};
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// These names must match the keys that GetRelationInfos adds.
        /// </summary>
        private static readonly string[] relations = new string[]{ 
        "InsurancePayerContact", "Superbill"
    };
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        /// <summary>
        /// Empty, which is in step with GetUniqueIndexColumns returning null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        private static readonly string[] largeProperties = new string[0];
        
        public override string[] LargeProperties
        {
            get 
            {
                return largeProperties;
            }
        }

        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Static and empty, so any entry a caller adds is seen by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds the two descriptors, keyed by the names in relations. The Hashtable capacity of 2
        /// matches that count. The contact relation lists InsurancePayerContact before this view,
        /// while the superbill relation lists this view first and sets Rule.None for both update
        /// and delete. That is the same argument order WriteRelations uses for parent and child
        /// columns.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("InsurancePayerContact", new RelationInfo(this.Factory, typeof(InsurancePayerContact), typeof(ViewSuperbillPromisePayment), "InsurancePayerContactUid", "InsurancePayerContactUid"));
            relationInfos.Add("Superbill", new RelationInfo(this.Factory, typeof(ViewSuperbillPromisePayment), typeof(InsurancePayerPromiseSuperbill), "SuperbillUid", "SuperbillUid", Rule.None, Rule.None));
            return relationInfos;
        }

        /// <summary>
        /// Null, in step with ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// A new initializer object is created on each call rather than shared.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The date columns are typed DateTime here even though GetPropertyType reports NeoDate.
        /// AllowDBNull is set only on the four columns that IsRequired reports as not required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            column = table.Columns.Add("InsurancePromiseSuperbillUid", typeof(System.Guid));
            // The PrimaryKey assignment at the end also enforces this.
            column.Unique = true;
            
            column = table.Columns.Add("InsurancePromiseUid", typeof(System.Guid));
            
            column = table.Columns.Add("InsurancePayerContactUid", typeof(System.Guid));
            
            column = table.Columns.Add("PromiseMade", typeof(System.DateTime));
            
            column = table.Columns.Add("PromisedBy", typeof(System.DateTime));
            
            column = table.Columns.Add("SuperbillExternalId", typeof(System.String));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            
            column = table.Columns.Add("PromiseAmount", typeof(System.Decimal));
            
            column = table.Columns.Add("PaymentAmount", typeof(System.Decimal));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("PaymentAmountDistribution", typeof(System.Decimal));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("PaymentAmountAdjustment", typeof(System.Decimal));
            column.AllowDBNull = true;
            // Setting the primary key makes ADO.NET require a unique, non-null value in this
            // column, so adding a second row with the same key throws.
            table.PrimaryKey = new DataColumn[]{ table.Columns["InsurancePromiseSuperbillUid"] };
        }
        
        /// <summary>
        /// The table must already belong to a DataSet, because table.DataSet is dereferenced
        /// without a check. Each relation is added only if it is absent and the other table is
        /// present, so calling this once per table in any order does not raise a duplicate-name
        /// error. If the other table is not loaded yet, this call creates no relation.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

            // Names follow the pattern Parent*Child.Column. Here the contact table's key is the
            // parent column and this view's InsurancePayerContactUid is the child.
            if(table.DataSet.Relations["InsurancePayerContact*ViewSuperbillPromisePayment.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("InsurancePayerContact")) {
                relation = table.DataSet.Relations.Add("InsurancePayerContact*ViewSuperbillPromisePayment.InsurancePayerContactUid"
                                    ,table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"]
                                    ,table.DataSet.Tables["ViewSuperbillPromisePayment"].Columns["InsurancePayerContactUid"]);
                // Rule.None stops updates or deletes of contact rows from cascading into this
                // view's rows.
                relation.ChildKeyConstraint.UpdateRule= Rule.None;
                relation.ChildKeyConstraint.DeleteRule= Rule.None;
            }
                                                                       
            // In this relation the view's SuperbillUid is the parent column, so ADO.NET also
            // places a unique constraint on it when the relation is created with its default
            // constraints.
            if(table.DataSet.Relations["ViewSuperbillPromisePayment*InsurancePayerPromiseSuperbill.SuperbillUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromiseSuperbill")) {
                relation = table.DataSet.Relations.Add("ViewSuperbillPromisePayment*InsurancePayerPromiseSuperbill.SuperbillUid"
                                    ,table.DataSet.Tables["ViewSuperbillPromisePayment"].Columns["SuperbillUid"]
                                    ,table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"]);
                relation.ChildKeyConstraint.UpdateRule= Rule.None;
                relation.ChildKeyConstraint.DeleteRule= Rule.None;
            }
        }
        
        /// <summary>
        /// A linear, case-sensitive scan. "promiseamount" or null returns false, while
        /// "PromiseAmount" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String propertyName in columns)
                if (propertyName == propName) return true;
            return false;
        }
        
        /// <summary>
        /// The seven required names are exactly the columns left out of the AllowDBNull settings in
        /// WriteBasicSchema. Every other name, known or not, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "InsurancePromiseSuperbillUid": return true;
                case "InsurancePromiseUid": return true;
                case "InsurancePayerContactUid": return true;
                case "PromiseMade": return true;
                case "PromisedBy": return true;
                case "SuperbillUid": return true;
                case "PromiseAmount": return true;
                default: return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        
       /// <summary>
       /// Only SuperbillExternalId has a size, 25, matching its VARCHAR type. Every other name,
       /// including unknown ones, gets -1.
       /// </summary>
       public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "SuperbillExternalId": return 25;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// The four MONEY columns report precision 19. GetPropertyScale returns -1 for every name.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "PromiseAmount": return 19;
                case "PaymentAmount": return 19;
                case "PaymentAmountDistribution": return 19;
                case "PaymentAmountAdjustment": return 19;
                default: return -1;
            }
        }

        /// <summary>
        /// Every name gets DateOnly, including non-date properties. This fits the DATE type that
        /// GetPropertyTypeName gives PromiseMade and PromisedBy.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: return DateTimeBehavior.DateOnly;
            }
        }

        /// <summary>
        /// Unlike the size and precision lookups, an unknown name throws. For example, "Foo" raises
        /// ApplicationException with "Unable to find property Foo".
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "InsurancePromiseSuperbillUid": return "UNIQUEIDENTIFIER";
                case "InsurancePromiseUid": return "UNIQUEIDENTIFIER";
                case "InsurancePayerContactUid": return "UNIQUEIDENTIFIER";
                case "PromiseMade": return "DATE";
                case "PromisedBy": return "DATE";
                case "SuperbillExternalId": return "VARCHAR";
                case "SuperbillUid": return "UNIQUEIDENTIFIER";
                case "PromiseAmount": return "MONEY";
                case "PaymentAmount": return "MONEY";
                case "PaymentAmountDistribution": return "MONEY";
                case "PaymentAmountAdjustment": return "MONEY";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The two date properties report NeoDate, while the DataTable columns use DateTime. Names
        /// not listed fall through to the base class instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "InsurancePromiseSuperbillUid": return typeof(Guid );
                case "InsurancePromiseUid": return typeof(Guid );
                case "InsurancePayerContactUid": return typeof(Guid );
                case "PromiseMade": return typeof(NeoDate );
                case "PromisedBy": return typeof(NeoDate );
                case "SuperbillExternalId": return typeof(String );
                case "SuperbillUid": return typeof(Guid );
                case "PromiseAmount": return typeof(Decimal );
                case "PaymentAmount": return typeof(Decimal );
                case "PaymentAmountDistribution": return typeof(Decimal );
                case "PaymentAmountAdjustment": return typeof(Decimal );
                default: return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only InsurancePayerContactUid has per-property relation info. SuperbillUid returns null
        /// even though GetRelationInfos defines a Superbill relation. Each call builds a new
        /// RelationInfo.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "InsurancePayerContactUid": return new RelationInfo(this.Factory, typeof(InsurancePayerContact), typeof(ViewSuperbillPromisePayment), "InsurancePayerContactUid", "InsurancePayerContactUid");
                default: return null;
            }
        }
        
        /// <summary>
        /// Throws for every name, including those listed in columns.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
    }
}

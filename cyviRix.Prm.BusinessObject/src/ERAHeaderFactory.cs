/*
 * Describes how ERAHeader entities are fetched and how their table is presented to the Neo
 * framework. ERAHeaderFactory turns one Guid key or a qualifier format string into calls on its
 * generic base, and casts the results to typed lists. ERAHeaderMap reports the table name, key,
 * columns and per-property metadata. It also builds the DataTable schema and the DataSet relations
 * to ERATransactionSet and ERAClaimPaymentInfo. The static arrays at the end back the Columns,
 * Attributes, Relations and key properties, so a new column belongs there, in WriteBasicSchema and
 * in each name-keyed switch; GetPropertyTypeName throws for any name it does not list.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed front end over ObjectFactoryTable&lt;ERAHeader&gt;. It holds no state of its own. Each
    /// key method wraps its Guid in a one-element object array, because the base takes key values
    /// as an array and pkcolumns lists a single key column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ERAHeaderFactory : ObjectFactoryTable<ERAHeader>
    {
        public ERAHeaderFactory( ObjectContext context ) : base( context )
        {
        }

        /// <summary>
        /// Passes pkvalue as the only key value. If the key ever became composite, this array would
        /// need one entry per PrimaryKeyColumns entry, in that order.
        /// </summary>
        public ERAHeader CreateObject( Guid pkvalue )
        {
            return base.CreateObject( new object[] { pkvalue } );
        }

        /// <summary>
        /// Calls the base ReloadObject rather than any replace operation. The public name and the
        /// base call differ, so look for the behaviour under ReloadObject.
        /// </summary>
        public ERAHeader ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] {arg0});
        }

        public ERAHeader FindObject(Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

        /// <summary>
        /// The new modifier hides the base Find so callers get IEntityObjectList&lt;ERAHeader&gt;
        /// without casting. A call through a base-typed reference still reaches the base method.
        /// </summary>
        new public IEntityObjectList<ERAHeader> Find( Qualifier q )
        {
            return base.Find( q );
        }

        /// <summary>
        /// Builds the Qualifier from the format and its parameters, then takes the same path as
        /// Find(Qualifier). Any format error therefore comes from Qualifier.Format before a query
        /// runs.
        /// </summary>
        new public IEntityObjectList<ERAHeader> Find( String qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        /// <summary>
        /// Runs the named stored procedure through FindStoredProcedure. The explicit cast throws
        /// InvalidCastException at run time if the returned list does not implement
        /// IEntityObjectList&lt;ERAHeader&gt;.
        /// </summary>
        new public IEntityObjectList<ERAHeader> FetchEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ERAHeader>) base.FindStoredProcedure( sSPName, args );
        }

        new public IEntityObjectList<ERAHeader> FindAllObjects()
        {
            return (IEntityObjectList<ERAHeader>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other query methods, this goes through base.Context rather than the factory
        /// base. Nothing here ties the procedure to ERAHeader except the cast on the result.
        /// </summary>
        new public IEntityObjectList<ERAHeader> ReplaceEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ERAHeader>) base.Context.ReplaceEntityList( sSPName, args );
        }

        /// <summary>
        /// The limit is passed through unchanged. The qualifier is formatted exactly as in
        /// Find(String, params object[]).
        /// </summary>
        new public IEntityObjectList<ERAHeader> FindWithLimit( int limit, String qualifierFormat, params object[] parameters )
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<ERAHeader>) base.FindWithLimit( limit, q );
        }
    }

    /// <summary>
    /// Static description of the ERAHeader table. Every property returns a constant, a shared
    /// static array or a value chosen by a switch on the property name, so the map carries no
    /// per-instance state.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ERAHeaderMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null. A non-null sequence is copied
        /// with AddRange, so later changes to the source do not reach rList.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ERAHeader> rList = new EntityObjectList<ERAHeader>();
            if (list != null)
                rList.AddRange(list);
            return rList;
        }

        public override Type ObjectType
        {
            get { return typeof( ERAHeader ); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<ERAHeader> ); }
        }

        /// <summary>
        /// This literal must equal the table name that WriteRelations looks up in DataSet.Tables
        /// and embeds in the relation names.
        /// </summary>
        public override String TableName
        {
            get { return "ERAHeader"; }
        }
 
        /// <summary>
        /// Returns the shared static array itself. A caller that writes into it changes the key
        /// columns for every user of this map.
        /// </summary>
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

        /// <summary>
        /// Both ClassMaps (the null classMaps field) and ClassMapColumn return null, so this map
        /// declares no column-driven choice of subtype.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Each of these flags returns false: the table is treated as a plain table with no custom
        /// insert, update or delete commands.
        /// </summary>
        public override Boolean IsView
        {
            get { return false; }
        }

        public override Boolean IsUDFView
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
        /// An empty suffix, as opposed to null.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override String ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// UniqueIndexes is an empty array, and GetUniqueIndexColumns returns null for any name, so
        /// unique-index metadata for this table is absent.
        /// </summary>
        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override String[] GetUniqueIndexColumns( String uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Keys must match the names in the relations array. Hashtable.Add throws ArgumentException
        /// on a duplicate key, so each name may appear once. The initial capacity of 2 equals the
        /// number of entries added.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary iDictionary = new Hashtable( 2 );

            // ERAHeader is the child side: its ERATransactionSetUid column refers to
            // ERATransactionSet.ERATransactionSetUid. No update or delete rules are passed here.
            iDictionary.Add("ERATransactionSet", new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERAHeader), "ERATransactionSetUid", "ERATransactionSetUid"));
            // ERAHeader is the parent side for ERAClaimPaymentInfo, joined on ERAHeaderUid.
            // Updates are not propagated, and deletes cascade.
            iDictionary.Add("ERAClaimPaymentInfoERAHeader", new RelationInfo( Factory, typeof( ERAHeader ), typeof( ERAClaimPaymentInfo ), "ERAHeaderUid", "ERAHeaderUid", Rule.None, Rule.Cascade ));

            return iDictionary;
        }

        /// <summary>
        /// A fresh initializer object is returned on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 15 columns in the same order as the columns array, then sets the primary key.
        /// Setting PrimaryKey makes ERAHeaderUid unique and non-nullable. DataColumn allows DBNull
        /// by default, so columns without an AllowDBNull line also accept null in the DataTable;
        /// required fields are reported by IsRequired instead. FiscalPeriodDate is stored as
        /// DateTime here, while GetPropertyType reports NeoDate for that property.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn col;

            // Table columns
 
            col = table.Columns.Add( "ERAHeaderUid", typeof( System.Guid) );
            col.Unique = true;
            col = table.Columns.Add( "ERATransactionSetUid", typeof( System.Guid ) );
            col = table.Columns.Add( "AssignedNumber", typeof( System.String ) );
            col = table.Columns.Add( "ReferenceID", typeof( System.String ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "FacilityTypeCode", typeof( System.String ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "FiscalPeriodDate", typeof( System.DateTime ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalClaimCount", typeof( System.Int32 ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalClaimChargeAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalCoveredChargeAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalNoncoveredChargeAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalDeniedChargeAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalProviderPaymentAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalInterestAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "TotalContractualAdjustmentAmount", typeof( System.Decimal ) );
            col.AllowDBNull  = true;
            col = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            // Runs after every column exists, because the indexer lookup by name returns null for
            // a column not yet added.
            table.PrimaryKey = new DataColumn[] { table.Columns["ERAHeaderUid"] }  ;
         }

        /// <summary>
        /// Each relation is added only when it does not yet exist and the other table is already in
        /// the DataSet. Repeated calls are therefore harmless; without the Contains check,
        /// Relations.Add would throw on the duplicate name. If the other table has not been added
        /// yet, this call skips the relation. table.DataSet must be non-null.
        /// </summary>
        protected override void WriteRelations( DataTable table )
        {
            DataRelation relation;

            // ERATransactionSetUid

            if ( !table.DataSet.Relations.Contains( "ERATransactionSet*ERAHeader.ERATransactionSetUid" ) &&
                 table.DataSet.Tables.Contains( "ERATransactionSet" ) )
            {
                // Names follow "Parent*Child.Column". The first column argument is the parent key
                // and the second is the child's foreign key.
                relation = table.DataSet.Relations.Add( "ERATransactionSet*ERAHeader.ERATransactionSetUid",
                    table.DataSet.Tables[ "ERATransactionSet" ].Columns[ "ERATransactionSetUid" ],
                    table.DataSet.Tables[ "ERAHeader" ].Columns[ "ERATransactionSetUid" ] );
                // Relations.Add creates a foreign-key constraint by default, so ChildKeyConstraint
                // is available here. Deleting an ERATransactionSet row removes its ERAHeader rows
                // from the DataSet, while a changed parent key is not copied to children.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            // ERAHeader is the parent here. Deleting a header row cascades to its
            // ERAClaimPaymentInfo rows, matching the Rule.Cascade given in GetRelationInfos.
            if ( !table.DataSet.Relations.Contains( "ERAHeader*ERAClaimPaymentInfo.ERAHeaderUid" ) &&
                 table.DataSet.Tables.Contains( "ERAClaimPaymentInfo" ) )
            {
                relation = table.DataSet.Relations.Add( "ERAHeader*ERAClaimPaymentInfo.ERAHeaderUid",
                    table.DataSet.Tables[ "ERAHeader" ].Columns[ "ERAHeaderUid" ],
                    table.DataSet.Tables[ "ERAClaimPaymentInfo" ].Columns[ "ERAHeaderUid" ] );
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of columns. For example, "ERAHeaderUid" returns true, while
        /// "eraheaderuid" and null both return false.
        /// </summary>
        public override Boolean HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exactly four columns are required: the key, the transaction set key, AssignedNumber and
        /// LastModifiedDate. Any other name, known or not, returns false.
        /// </summary>
        public override Boolean IsRequired( string propName )
        {
            switch ( propName )
            {
              case "ERAHeaderUid": return true;
              case "ERATransactionSetUid": return true;
              case "AssignedNumber": return true;
              case "LastModifiedDate": return true;
            }

            return false;
        }

        public override Boolean IsHidden( string propName )
        {
            return false;
        }

        public override Boolean IsLargeProperty( string propName )
        {
            return false;
        }

        /// <summary>
        /// Only the three text columns have a length limit; AssignedNumber, for example, allows 6
        /// characters. Every other name, including unknown ones, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch ( propName )
            {
              case "AssignedNumber": return 6;
              case "ReferenceID": return 30;
              case "FacilityTypeCode": return 2;
            }

            return -1;
        }

        /// <summary>
        /// The switch is empty, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            switch ( propName )
            {
            }

            return -1;
        }

        /// <summary>
        /// 10 for the integer count and 19 for each of the seven money columns. Any other name
        /// returns -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch ( propName )
            {
              case "TotalClaimCount": return 10;
              case "TotalClaimChargeAmount": return 19;
              case "TotalCoveredChargeAmount": return 19;
              case "TotalNoncoveredChargeAmount": return 19;
              case "TotalDeniedChargeAmount": return 19;
              case "TotalProviderPaymentAmount": return 19;
              case "TotalInterestAmount": return 19;
              case "TotalContractualAdjustmentAmount": return 19;
            }

            return -1;
        }

        /// <summary>
        /// Both paths return DateTimeBehavior.None, so the result is None for any name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            if ( propName == "LastModifiedDate" ) return DateTimeBehavior.None;

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike the other per-property lookups, an unknown name throws ApplicationException
        /// instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch ( propName )
            {
              case "ERAHeaderUid": return "UNIQUEIDENTIFIER";
              case "ERATransactionSetUid": return "UNIQUEIDENTIFIER";
              case "AssignedNumber": return "VARCHAR";
              case "ReferenceID": return "VARCHAR";
              case "FacilityTypeCode": return "VARCHAR";
              case "FiscalPeriodDate": return "DATE";
              case "TotalClaimCount": return "INTEGER";
              case "TotalClaimChargeAmount": return "MONEY";
              case "TotalCoveredChargeAmount": return "MONEY";
              case "TotalNoncoveredChargeAmount": return "MONEY";
              case "TotalDeniedChargeAmount": return "MONEY";
              case "TotalProviderPaymentAmount": return "MONEY";
              case "TotalInterestAmount": return "MONEY";
              case "TotalContractualAdjustmentAmount": return "MONEY";
              case "LastModifiedDate": return "DATETIME";
            }

            throw new ApplicationException( "Unable to find property " + propName );
        }

        /// <summary>
        /// FiscalPeriodDate reports NeoDate rather than DateTime. Names not listed fall through to
        /// the base map.
        /// </summary>
        public override Type GetPropertyType( string propName )
        {
            switch ( propName )
            {
              case "ERAHeaderUid": return typeof (Guid);
              case "ERATransactionSetUid": return typeof (Guid);
              case "AssignedNumber": return typeof (string);
              case "ReferenceID": return typeof (string);
              case "FacilityTypeCode": return typeof (string);
              case "FiscalPeriodDate": return typeof (Neo.Core.NeoDate);
              case "TotalClaimCount": return typeof (int);
              case "TotalClaimChargeAmount": return typeof (decimal);
              case "TotalCoveredChargeAmount": return typeof (decimal);
              case "TotalNoncoveredChargeAmount": return typeof (decimal);
              case "TotalDeniedChargeAmount": return typeof (decimal);
              case "TotalProviderPaymentAmount": return typeof (decimal);
              case "TotalInterestAmount": return typeof (decimal);
              case "TotalContractualAdjustmentAmount": return typeof (decimal);
              case "LastModifiedDate": return typeof (DateTime);
            }

            return base.GetPropertyType( propName );
        }

        /// <summary>
        /// Only ERATransactionSetUid maps to a relation. Each call builds a new RelationInfo with
        /// the same arguments as the "ERATransactionSet" entry in GetRelationInfos. Every other
        /// name, including ERAHeaderUid, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            switch ( propName )
            {
              case "ERATransactionSetUid": return new RelationInfo(Factory, typeof(ERATransactionSet), typeof(ERAHeader), "ERATransactionSetUid", "ERATransactionSetUid");
            }

            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, so callers must not use XML root names with
        /// this map.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            throw new ApplicationException( "Unable to find property " + propName );
        }

#region Map Array Initializers
        /// <summary>
        /// The single key column is why the factory wraps each key value in a one-element array.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] {
            "ERAHeaderUid"
        };

        /// <summary>
        /// Order matches WriteBasicSchema. HasColumn scans this array, so a column missing here
        /// reports false there.
        /// </summary>
        private static readonly String[] columns = new String[] {
            "ERAHeaderUid",
            "ERATransactionSetUid",
            "AssignedNumber",
            "ReferenceID",
            "FacilityTypeCode",
            "FiscalPeriodDate",
            "TotalClaimCount",
            "TotalClaimChargeAmount",
            "TotalCoveredChargeAmount",
            "TotalNoncoveredChargeAmount",
            "TotalDeniedChargeAmount",
            "TotalProviderPaymentAmount",
            "TotalInterestAmount",
            "TotalContractualAdjustmentAmount",
            "LastModifiedDate"
        };

        /// <summary>
        /// Holds the same 15 names in the same order as columns.
        /// </summary>
        private static readonly String[] attributes = new String[] {
            "ERAHeaderUid",
            "ERATransactionSetUid",
            "AssignedNumber",
            "ReferenceID",
            "FacilityTypeCode",
            "FiscalPeriodDate",
            "TotalClaimCount",
            "TotalClaimChargeAmount",
            "TotalCoveredChargeAmount",
            "TotalNoncoveredChargeAmount",
            "TotalDeniedChargeAmount",
            "TotalProviderPaymentAmount",
            "TotalInterestAmount",
            "TotalContractualAdjustmentAmount",
            "LastModifiedDate"
        };

        /// <summary>
        /// These names are the keys that GetRelationInfos registers.
        /// </summary>
        private static readonly String[] relations = new String[] {
            "ERATransactionSet",
            "ERAClaimPaymentInfoERAHeader"
        };

        /// <summary>
        /// Empty arrays rather than null, so callers can enumerate them without a null check.
        /// </summary>
        private static readonly String[] uniqueindexes = new String[] {
        };

        private static readonly String[] largeProperties = new String[] {
        };

        /// <summary>
        /// A static, empty dictionary shared by all instances of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
#endregion
    }
}

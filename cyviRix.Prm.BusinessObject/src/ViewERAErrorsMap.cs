/*
 * Describes to the Neo framework how ViewERAErrors entities map onto the ViewERAErrors database
 * view: column names, key, CLR and SQL types, sizes, nullability and date handling.
 * WriteBasicSchema builds the DataTable shape whose rows ViewERAErrorsBase reads, while the static
 * arrays at the bottom back the list properties and HasColumn. Per-column lookups are string
 * switches on the exact column name, and unknown names fall back to -1, false, null, the base map
 * or an exception, depending on the method. All data is static and readonly, so every instance of
 * the map shares it.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;











/// <summary>
/// EntityMap for ViewERAErrors
/// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewERAErrorsMap : EntityMap
    {
        /// <summary>
        /// Builds the typed list that holds ViewERAErrors entities; a null input gives an empty
        /// list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ViewERAErrors> eos = new EntityObjectList<ViewERAErrors>();
            // AddRange receives IEntityObject items, so each item added is expected to be a
            // ViewERAErrors entity.
            if( list != null ) eos.AddRange( list );
            return eos;
        }

        
        public override Type ObjectType
        {
            get { return typeof(ViewERAErrors); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewERAErrors>); }
        }

        /// <summary>
        /// This name is the view the map points at; it is also the lock key that ViewERAErrorsBase
        /// passes to PerformUsingReadLock.
        /// </summary>
        public override string TableName
        {
            get { return "ViewERAErrors"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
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

        /// <summary>
        /// Returns the static classMaps field, which is null, so no type-discriminator mapping is
        /// given.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// ViewERAErrors is a view, so the map reports true here.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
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

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// A null ClassMapColumn matches the null ClassMaps: every row maps to the single
        /// ViewERAErrors type.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// No unique indexes are declared, so every index name yields null rather than a column
        /// list.
        /// </summary>
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // The relation table is empty because the view declares no relations, which matches
            // the empty relations array.
            IDictionary relationInfoHashtable	= new Hashtable(	0	);
		
            return relationInfoHashtable;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // A fresh Guid serves the single Guid key column Uid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Uid is the unique primary key; ERAClaimPaymentInfoUid, ClaimSubmitterId,
        /// ERAServicePaymentInfoUid, ProcedureCode and Sequence accept DBNull.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn col;

            // Uid is marked unique here and made the primary key below, so two loaded rows with
            // the same Uid raise a constraint error.
            col = table.Columns.Add( "Uid", typeof(System.Guid) );
            col.Unique = true;

            // Columns added without AllowDBNull = true keep the DataColumn default.
            col = table.Columns.Add( "ERATransactionSetUid", typeof(System.Guid) );
            
            col = table.Columns.Add( "ReferenceID", typeof(System.String) );
            
            col = table.Columns.Add( "ERAClaimPaymentInfoUid", typeof(System.Guid) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "ClaimSubmitterId", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "ERAServicePaymentInfoUid", typeof(System.Guid) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "ProcedureCode", typeof(System.String) );
			col.AllowDBNull = true;
            
            col = table.Columns.Add( "ErrorText", typeof(System.String) );
            
            // LastModifiedDate holds a UTC value; GetPropertyDateTimeBehavior flags it as Utc, and
            // ViewERAErrorsBase converts it to local time when read.
            col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
                    
            // Sequence is an Int64 that may hold DBNull, which is why ViewERAErrorsBase also
            // offers SequenceNull.
            col = table.Columns.Add( "Sequence", typeof(System.Int64) );
			col.AllowDBNull = true;
            
            /*
			 * Primary Key
			 */ 
			table.PrimaryKey = new DataColumn[] 
							{
								table.Columns[ "Uid" ]
							};
        }
		// End of WriteBasicSchema
        
        #region Custom Schema Support
        
        public override bool HasColumn( string propName )
        {
            // The == comparison is ordinal and case-sensitive, so HasColumn("uid") returns false
            // while HasColumn("Uid") returns true.
            foreach( string col in columns ) if( col == propName ) return true;
            return false;
        }

        /// <summary>
        /// LastModifiedDate counts as required here even though IsComplete does not test it.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            
            // Five names are required: Uid, ERATransactionSetUid, ReferenceID, ErrorText and
            // LastModifiedDate; any other name, known or unknown, reports false.
            switch( propName )
            {
                case "Uid": return true;

                case "ERATransactionSetUid": return true;

                case "ReferenceID": return true;

                case "ErrorText": return true;

                case "LastModifiedDate": return true;

                default: break;
                    
            }
            
            return false;
        }

        public override bool IsHidden( string propName )
        {
            return false;
        }

        public override bool IsLargeProperty( string propName )
        {
            return false;
        }

        /// <summary>
        /// Only VARCHAR columns report a size: ReferenceID 50, ClaimSubmitterId 38, ProcedureCode
        /// 48; every other name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            // For example, "ReferenceID" gives 50, while "ErrorText", a TEXT column, falls to the
            // default and gives -1.
            switch( propName )
            {
                case "ReferenceID": return 50;

                case "ClaimSubmitterId": return 38;

                case "ProcedureCode": return 48;

                default: break;
            }
            
            return -1;
        }

        public override int GetPropertyScale( string propName )
        {
            
            // No column declares a scale, so every name, including unknown ones, returns -1.
            switch( propName )
            {
                default: break;
            }
            
            return -1;
        }

        public override int GetPropertyPrecision( string propName )
        {
                
            // No column declares a precision here; Sequence, a BIGINT, also reports -1.
            switch( propName )
            {
                default: break;
            }
            
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            
            // The default label comes first but does not affect matching, so "LastModifiedDate"
            // still reaches its Utc case and every other name returns None.
            switch( propName )
            {
                default: break;
                
                case "LastModifiedDate": return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws, whereas GetPropertyType falls back to the base map.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            
            // These SQL type names must agree with the CLR types in GetPropertyType:
            // UNIQUEIDENTIFIER with Guid, VARCHAR and TEXT with String, DATETIME with DateTime and
            // BIGINT with Int64.
            switch( propName )
            {
                case "Uid": return "UNIQUEIDENTIFIER";

                case "ERATransactionSetUid": return "UNIQUEIDENTIFIER";

                case "ReferenceID": return "VARCHAR";

                case "ERAClaimPaymentInfoUid": return "UNIQUEIDENTIFIER";

                case "ClaimSubmitterId": return "VARCHAR";

                case "ERAServicePaymentInfoUid": return "UNIQUEIDENTIFIER";

                case "ProcedureCode": return "VARCHAR";

                case "ErrorText": return "TEXT";

                case "LastModifiedDate": return "DATETIME";

                case "Sequence": return "BIGINT";

                default: break;
            }
            // Reached only for a name outside the ten columns; for example, "Foo" throws with the
            // message "Unable to find property Foo".
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType( string propName )
        {
            
            switch( propName )
            {
                case "Uid": return typeof( System.Guid );

                case "ERATransactionSetUid": return typeof( System.Guid );

                case "ReferenceID": return typeof( System.String );

                case "ERAClaimPaymentInfoUid": return typeof( System.Guid );

                case "ClaimSubmitterId": return typeof( System.String );

                case "ERAServicePaymentInfoUid": return typeof( System.Guid );

                case "ProcedureCode": return typeof( System.String );

                case "ErrorText": return typeof( System.String );

                case "LastModifiedDate": return typeof( System.DateTime );

                case "Sequence": return typeof( System.Int64 );

                default: break;
            }
            // Unknown names are handed to the base EntityMap rather than throwing.
            return base.GetPropertyType( propName );
        }

        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            // With no relations declared, no property has relation info.
            return null;
        }
        public override string GetXmlPropertyRootName( string propName )
        {
            // The view has no XML-typed properties, so every name throws, including valid column
            // names.
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        #endregion





		/// <summary>
		/// Must name the same column that WriteBasicSchema sets as PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{ 
			"Uid"
		};
	
		/// <summary>
		/// HasColumn depends on this list matching the columns added in WriteBasicSchema exactly.
		/// </summary>
		private static readonly string[] columns = 
		{
			
			"Uid",
			
			"ERATransactionSetUid",
			
			"ReferenceID",
			
			"ERAClaimPaymentInfoUid",
			
			"ClaimSubmitterId",
			
			"ERAServicePaymentInfoUid",
			
			"ProcedureCode",
			
			"ErrorText",
			
			"LastModifiedDate",
			
			"Sequence"
		};
	
		/// <summary>
		/// Lists the same ten names in the same order as columns; Attributes returns this array.
		/// </summary>
		private static readonly string[] attributes = 
		{
			
			"Uid",
			
			"ERATransactionSetUid",
			
			"ReferenceID",
			
			"ERAClaimPaymentInfoUid",
			
			"ClaimSubmitterId",
			
			"ERAServicePaymentInfoUid",
			
			"ProcedureCode",
			
			"ErrorText",
			
			"LastModifiedDate",
			
			"Sequence"
		};
	
		/// <summary>
		/// Relations, UniqueIndexes and LargeProperties return these empty arrays, which is
		/// consistent with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] relations = 
		{
		};

		private static readonly string[] uniqueindexes = 
		{
		};
		
		private static readonly string[] largeProperties =
		{
		};

		/// <summary>
		/// The shared dictionary starts empty and nothing in this class adds entries to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
	

		private static readonly IDictionary<object, Type> classMaps = null;
    }
}

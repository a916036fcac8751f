/*
 * Describes to the Neo entity framework the table eRxWSPrescriberDirectoyServiceLevel: its seven
 * columns, a Guid primary key, one unique index over eRxWSPharmacyClearinghouseUid plus
 * ServiceLevel, and a single relation to ListeRxWSPharmacyClearinghouse through
 * eRxWSPharmacyClearinghouseUid. Static arrays at the bottom back the overridden list properties,
 * while switch-based methods answer per-column questions (required, size, precision, SQL type
 * name, CLR type) by column name. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then links the table to its parent table when both sit in the same DataSet.
 */
using System;
using System.Collections;

using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Metadata only; it holds no row data, and every answer is fixed at compile time or comes from
	/// the static fields below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSPrescriberDirectoyServiceLevelMap: EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed for this entity; a null input gives an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			var newList = new EntityObjectList<eRxWSPrescriberDirectoyServiceLevel>();

			if ( list != null )
			{
				newList.AddRange( list );
			}

			return newList;
		}

		public override System.Type ObjectType	 => typeof(eRxWSPrescriberDirectoyServiceLevel);
		public override System.Type ObjectTypeList => typeof(EntityObjectList<eRxWSPrescriberDirectoyServiceLevel>);

		public override string TableName				 => "eRxWSPrescriberDirectoyServiceLevel";
		/// <summary>
		/// Each of these getters returns the same shared static array instance on every call, so a
		/// caller that changes an element changes it for every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return  pkcolumns; } }
		public override string[] Columns			   { get { return  columns; } }
		public override string[] Attributes		   { get { return  attributes; } }
		public override string[] Relations		   { get { return  relations; } }
		public override string[] LargeProperties	 { get { return  largeProperties; } }
		public override System.Collections.Generic.IDictionary< object, Type > ClassMaps { get { return  classMaps; } }
		public override bool IsView			  => false;
		public override bool IsUDFView		  => false;
		public override bool CustomUpdateCommand => false;
		public override bool CustomInsertCommand => false;
		public override bool CustomDeleteCommand => false;
		public override string DatabaseSuffix	=> "";
		public override string ClassMapColumn	 => null;


		public override string[] UniqueIndexes { get { return uniqueindexes; } }


		/// <summary>
		/// Only the one index name is known; any other name, including null, gets null. For
		/// "IX_eRxWSPrescriberDirectoyServiceLevel" a new two-element array is built on each call.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch ( uniqueIndex )
			{
				// Unique index for eRxWSPrescriberDirectoyServiceLevel
				case "IX_eRxWSPrescriberDirectoyServiceLevel":
					return new string[] { "eRxWSPharmacyClearinghouseUid", "ServiceLevel" } ;
			}

			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// One entry, keyed by the relation name listed in the relations array; its arguments match
		/// those built in GetPropertyRelationInfo for the foreign key column, so the two must be
		/// changed together.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var relationInfos = new Hashtable( 1 );

			relationInfos.Add( "eRxWSPharmacyClearinghouse", new RelationInfo( Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSPrescriberDirectoyServiceLevel), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" ) );
			return relationInfos;
		}

		/// <summary>
		/// New rows get a freshly generated Guid key, matching the Guid type of the key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() => new NewGuidPkInitializer();

        /// <summary>
        /// Columns are added in the same order as the columns array, and the key column is looked
        /// up by name afterwards, so it must be added first.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// eRxWSPrescriberDirectoyServiceLevelUid
			var col0 = table.Columns.Add( "eRxWSPrescriberDirectoyServiceLevelUid", typeof(System.Guid) );
			col0.Unique = true;

			// eRxWSPharmacyClearinghouseUid
			var col1 = table.Columns.Add( "eRxWSPharmacyClearinghouseUid", typeof(System.Guid) );

			// ServiceLevel
			var col2 = table.Columns.Add( "ServiceLevel", typeof(string) );

			// BitValue
			var col3 = table.Columns.Add( "BitValue", typeof(int) );

			// Inactive
			var col4 = table.Columns.Add( "Inactive", typeof(bool) );

			// LastModifiedDate
			var col5 = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// LastModifiedByUid
			var col6 = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			col6.AllowDBNull = true;

            // Setting the primary key in ADO.NET also makes the key column unique and
            // non-nullable.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[ "eRxWSPrescriberDirectoyServiceLevelUid" ] } ;
		}

		/// <summary>
		/// The lookup by relation name keeps a second call from adding a duplicate relation, and
		/// the Contains check skips the step when the parent table has not been loaded into the
		/// DataSet. The name built here is
		/// "ListeRxWSPharmacyClearinghouse*eRxWSPrescriberDirectoyServiceLevel.eRxWSPharmacyClearinghouseUid".
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if ( table.DataSet.Relations[ "ListeRxWSPharmacyClearinghouse*eRxWSPrescriberDirectoyServiceLevel."  + "eRxWSPharmacyClearinghouseUid" ] == null && table.DataSet.Tables.Contains( "ListeRxWSPharmacyClearinghouse" ) )
			{
				var relation = table.DataSet.Relations.Add( "ListeRxWSPharmacyClearinghouse*eRxWSPrescriberDirectoyServiceLevel." + "eRxWSPharmacyClearinghouseUid", table.DataSet.Tables[ "ListeRxWSPharmacyClearinghouse" ].Columns[ "eRxWSPharmacyClearinghouseUid" ], table.DataSet.Tables[ "eRxWSPrescriberDirectoyServiceLevel" ].Columns[ "eRxWSPharmacyClearinghouseUid" ] );
				// Rule.None means changing or deleting a parent row does not cascade to these
				// child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive linear scan; "servicelevel" or null gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( var col in columns )
			{
				if ( col == propName )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required, which matches that column being the
		/// only one given AllowDBNull in WriteBasicSchema; unknown names give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case "eRxWSPrescriberDirectoyServiceLevelUid" : return true;
				case "eRxWSPharmacyClearinghouseUid" : return true;
				case "ServiceLevel" : return true;
				case "BitValue" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
			}

			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only ServiceLevel has a size limit; every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch ( propName )
			{
				case "ServiceLevel" : return 512;
				default : return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch ( propName )
			{
                default : return -1;
			}
		}

		/// <summary>
		/// 10 is the digit count of an int column.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch ( propName )
			{
				case "BitValue" : return 10;
				default : return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch ( propName )
			{
                default : return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike the other per-column methods, an unknown name throws here instead of getting a
		/// default. LastModifiedDate has its own type name and maps to PrmDateTime in
		/// GetPropertyType, although WriteBasicSchema types its DataTable column as DateTime.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
                case "eRxWSPrescriberDirectoyServiceLevelUid": return "UNIQUEIDENTIFIER";
                case "eRxWSPharmacyClearinghouseUid": return "UNIQUEIDENTIFIER";
				case "ServiceLevel": return "VARCHAR";
                case "BitValue": return "INTEGER";
                case "Inactive": return "BIT";
				case "LastModifiedDate": return "PRMDATETIMEUNCONVERTED";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}

			throw new System.ApplicationException( "Unable to find property " + propName    ) ;
		}

		/// <summary>
		/// Names not listed fall through to the base map.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
                case "eRxWSPrescriberDirectoyServiceLevelUid":
                    return typeof(System.Guid);

                case "eRxWSPharmacyClearinghouseUid":
                    return typeof(System.Guid);

                case "ServiceLevel":
                    return typeof(string);

                case "BitValue":
                    return typeof(int);

                case "Inactive":
                    return typeof(bool);

				case "LastModifiedDate":
                    return typeof(cyviRix.Framework.Types.PrmDateTime);

				case "LastModifiedByUid":
                    return typeof(System.Guid);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the foreign key column has relation info; every other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch ( propName )
			{
				case "eRxWSPharmacyClearinghouseUid" :
					return new RelationInfo( Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSPrescriberDirectoyServiceLevel), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid" );
			}

			return null;
		}

		/// <summary>
		/// Throws for every name, so no column of this table has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException( "Unable to find property " + propName    ) ;
		}

		#region Basic object support
		/// <summary>
		/// columns and attributes hold the same seven names in the same order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] pkcolumns       = new string[] {"eRxWSPrescriberDirectoyServiceLevelUid"};
		private static readonly string[] columns         = new string[] {"eRxWSPrescriberDirectoyServiceLevelUid","eRxWSPharmacyClearinghouseUid","ServiceLevel","BitValue","Inactive","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes       = new string[] {"eRxWSPrescriberDirectoyServiceLevelUid","eRxWSPharmacyClearinghouseUid","ServiceLevel","BitValue","Inactive","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] relations       = new string[] {"eRxWSPharmacyClearinghouse"};
		private static readonly string[] uniqueindexes   = new string[] {"IX_eRxWSPrescriberDirectoyServiceLevel"};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// No extended properties, and classMaps is null together with ClassMapColumn, so this map
		/// declares no subclass mapping.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary< object, Type > classMaps = null;
		#endregion Basic object support
	}
}

/*
 * Describes the ViewStatementBatchDetail view to the persistence layer: its table name, five
 * columns, StatementBatchDetailUid Guid key, and per-column type, precision and required flags.
 * WriteBasicSchema builds the DataTable shape, and the switch lookups answer per-property
 * questions by exact column name from the static arrays at the end. The view has no relations,
 * unique indexes, large properties or custom commands. Unknown names mostly get false, -1 or null,
 * while GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list. Otherwise every item is appended in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewStatementBatchDetail> newList = new EntityObjectList<ViewStatementBatchDetail>();

			if( list != null )
				newList.AddRange( list);
			
			return newList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewStatementBatchDetail);
			}
		}
		
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewStatementBatchDetail>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewStatementBatchDetail";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return ViewStatementBatchDetailMap.pkcolumns;
			}
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return ViewStatementBatchDetailMap.columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return ViewStatementBatchDetailMap.attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return ViewStatementBatchDetailMap.relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return ViewStatementBatchDetailMap.largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return ViewStatementBatchDetailMap.classMaps;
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

		public override string[] UniqueIndexes
		{
			get
			{
				return ViewStatementBatchDetailMap.uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return ViewStatementBatchDetailMap.extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new System.Collections.Hashtable( 0 );
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer( );
		}
						
		/// <summary>
		/// Columns are added in the same order as the columns array. Unlike the balance map, nulls
		/// are not re-allowed on the key after PrimaryKey is set. The key column therefore keeps
		/// AllowDBNull false, and a row without StatementBatchDetailUid cannot be added while
		/// constraints are enforced.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
            DataColumn column;
			column = table.Columns.Add("StatementBatchDetailUid", typeof(System.Guid));
			column.Unique = true;

			// This column and LastModifiedDate keep the DataColumn default of allowing nulls, even
			// though IsRequired reports both as required.
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));

			column = table.Columns.Add("InsuranceBalance", typeof(System.Decimal));
            column.AllowDBNull = true;

			column = table.Columns.Add("PatientBalance", typeof(System.Decimal));
            column.AllowDBNull = true;

			// Stored as DateTime. ViewStatementBatchDetailBase converts it to local time when it
			// is read.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[1]{table.Columns["StatementBatchDetailUid"]};
		}

		/// <summary>
		/// Linear, case-sensitive scan of Columns.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string column in Columns )
			{
				if( column == propName )
				   return true;
			}

			return false;
		}

		/// <summary>
		/// Three names are required: both Guid columns and LastModifiedDate. The two balances are
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "StatementBatchDetailUid":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Every name returns -1, since this view has no string columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The two MONEY columns report precision 19, and every other name reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				case "InsuranceBalance":
					return 19;
				case "PatientBalance":
					return 19;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "StatementBatchDetailUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "InsuranceBalance":
					return "MONEY";
				case "PatientBalance":
					return "MONEY";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// LastModifiedDate is reported as DateTime here, matching the schema. Unknown names are
        /// passed on to the base.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "StatementBatchDetailUid":
                    return typeof(Guid);
                case "AccountResponsiblePartyUid":
                    return typeof(Guid);
                case "InsuranceBalance":
                    return typeof(Decimal);
                case "PatientBalance":
                    return typeof(Decimal);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the five known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#region Member Variables

		/// <summary>
		/// Must name the column set as PrimaryKey in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"StatementBatchDetailUid"};
		/// <summary>
		/// The order matches the schema's column order. HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"StatementBatchDetailUid", "AccountResponsiblePartyUid", "InsuranceBalance", "PatientBalance", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"StatementBatchDetailUid", "AccountResponsiblePartyUid", "InsuranceBalance", "PatientBalance", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, and ClassMaps returns it unchanged.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion
	}
}

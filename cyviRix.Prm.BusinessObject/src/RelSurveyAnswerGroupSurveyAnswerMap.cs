/*
 * Describes how RelSurveyAnswerGroupSurveyAnswer rows map onto the Neo entity framework: the table
 * and column names, column types, which columns are required, precision, and the relations to the
 * answer, answer-group, question, section and RelSurveyAnswerGroupSurveyQuestion tables. The
 * column, relation and index data live in static arrays that every instance shares and returns
 * through its overridden properties. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then links that table to whichever related tables are already in the same
 * DataSet. The relation names, key columns and cascade rules are repeated in GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo, so a change to one relation has to be made in all
 * three places.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelSurveyAnswerGroupSurveyAnswerMap :EntityMap
	{
		/// <summary>
		/// Single Guid key column; WriteBasicSchema also marks it Unique and sets it as the table's
		/// PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelSurveyAnswerGroupSurveyAnswerUid" };
		/// <summary>
		/// Holds the same names, in the same order, as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerGroupUid", "SurveyAnswerUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "DisplayOrder", "RequireExplanation", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "RelSurveyAnswerGroupSurveyAnswerUid", "SurveyAnswerGroupUid", "SurveyAnswerUid", "RequireSurveySectionUid", "NextSurveyQuestionUid", "DisplayOrder", "RequireExplanation", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here is a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "SurveyAnswer", "SurveyAnswerGroup", "NextSurveyQuestion", "RequireSurveySection", "RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer" };
		/// <summary>
		/// Empty rather than null, which matches GetUniqueIndexColumns returning null for every
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps returns this null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a list typed for this entity; a null argument gives an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelSurveyAnswerGroupSurveyAnswer> l = new EntityObjectList<RelSurveyAnswerGroupSurveyAnswer>();
			if ( list != null )
				l.AddRange(list);
			return l;
		}
		
		public override Type ObjectType
		{
			get{ return typeof(RelSurveyAnswerGroupSurveyAnswer); }
		} 
		
		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<RelSurveyAnswerGroupSurveyAnswer>); }
		} 
		
		/// <summary>
		/// Must equal the DataSet table name that WriteRelations looks up for this entity.
		/// </summary>
		public override string TableName{ get{ return "RelSurveyAnswerGroupSurveyAnswer"; }} 
		public override string[] PrimaryKeyColumns{ get{ return pkcolumns; }} 
		public override string[] Columns{ get{ return columns; }} 
		public override string[] Attributes{ get{ return attributes; }} 
		public override string[] Relations{ get{ return relations; }}
		public override string[] LargeProperties{ get{ return largeProperties; }} 
		public override IDictionary<object,Type> ClassMaps{ get{ return classMaps; }} 
		public override bool IsView{ get{ return false; }} 
		public override bool IsUDFView{ get{ return false; }} 
		public override bool CustomUpdateCommand { get { return false; }}
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; }}
		public override string DatabaseSuffix{ get{ return ""; }}
		public override string ClassMapColumn{ get{ return null; }}
		public override string[] UniqueIndexes{ get{ return uniqueindexes; }}
		/// <summary>
		/// Returns null for every name, which is consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ){
			return null;
		}
		public override StringDictionary ExtendedProperties{ get{ return extendedProperties; }}
		
		/// <summary>
		/// The capacity of 5 matches the five entries. Each RelationInfo takes the parent type,
		/// then the child type, then the parent key column and the child key column. For example,
		/// NextSurveyQuestion joins ListSurveyQuestion.SurveyQuestionUid to this table's
		/// NextSurveyQuestionUid.
		/// </summary>
		protected override IDictionary GetRelationInfos ()
		{
			IDictionary relInfos = new Hashtable( 5 );

			relInfos.Add( "SurveyAnswer", new RelationInfo(Factory,typeof(ListSurveyAnswer),typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveyAnswerUid" ,"SurveyAnswerUid" ));
			relInfos.Add( "SurveyAnswerGroup", new RelationInfo(Factory,typeof(ListSurveyAnswerGroup),typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveyAnswerGroupUid" ,"SurveyAnswerGroupUid" ));
			relInfos.Add( "NextSurveyQuestion", new RelationInfo(Factory,typeof(ListSurveyQuestion),typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveyQuestionUid" ,"NextSurveyQuestionUid" ));
			relInfos.Add( "RequireSurveySection", new RelationInfo(Factory,typeof(ListSurveySection),typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveySectionUid" ,"RequireSurveySectionUid" ));
			// This is the only entry where this entity is the parent. Its explicit update rule
			// None and delete rule Cascade match the last DataRelation in WriteRelations.
			relInfos.Add( "RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer", new RelationInfo(Factory,typeof(RelSurveyAnswerGroupSurveyAnswer),typeof(RelSurveyAnswerGroupSurveyQuestion), "RelSurveyAnswerGroupSurveyAnswerUid" ,"RelSurveyAnswerGroupSurveyAnswerUid" ,Rule.None ,Rule.Cascade  ));
			return relInfos;
		}
		
		/// <summary>
		/// Supplies keys through NewGuidPkInitializer; the key column has type Guid in
		/// WriteBasicSchema.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. AllowDBNull is set explicitly
		/// only on RequireSurveySectionUid, NextSurveyQuestionUid and LastModifiedByUid, the three
		/// columns for which IsRequired returns false.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
            column = table.Columns.Add( "RelSurveyAnswerGroupSurveyAnswerUid"  , typeof(System.Guid) );
			column.Unique = true;
			column = table.Columns.Add( "SurveyAnswerGroupUid"  , typeof(System.Guid) );
			column = table.Columns.Add( "SurveyAnswerUid"  , typeof(System.Guid) );
			column = table.Columns.Add( "RequireSurveySectionUid"  , typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "NextSurveyQuestionUid"  , typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DisplayOrder"  , typeof(System.Int32) );
			column = table.Columns.Add( "RequireExplanation"  , typeof(System.Boolean) );
			column = table.Columns.Add( "UserDefined"  , typeof(System.Int16) );
			column = table.Columns.Add( "LastModifiedByUid"  , typeof(System.Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate"  , typeof(System.DateTime) );
			// Set after every column exists, because the key column must already be in the table.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "RelSurveyAnswerGroupSurveyAnswerUid" ]};
		}

        /// <summary>
        /// Each block adds a relation only when no relation of that name exists yet and the other
        /// table is already in the DataSet. A relation to a table that is absent is skipped on this
        /// call, and calling the method again never adds a name twice. Names follow the pattern
        /// Parent*Child.ChildColumn.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if ( table.DataSet.Relations[ "ListSurveyAnswer*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerUid" ] == null && table.DataSet.Tables.Contains( "ListSurveyAnswer" ) ) {
            	relation = table.DataSet.Relations.Add( "ListSurveyAnswer*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerUid" , table.DataSet.Tables[ "ListSurveyAnswer" ].Columns[ "SurveyAnswerUid" ], table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyAnswer" ].Columns[ "SurveyAnswerUid" ] );
            	// With update rule None, a changed parent key is not copied to these rows. With
            	// delete rule Cascade, deleting a ListSurveyAnswer row deletes the rows here that
            	// reference it.
            	relation.ChildKeyConstraint.UpdateRule = Rule.None;
            	relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ( table.DataSet.Relations[ "ListSurveyAnswerGroup*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid" ] == null && table.DataSet.Tables.Contains( "ListSurveyAnswerGroup" ) ) {
            	relation = table.DataSet.Relations.Add( "ListSurveyAnswerGroup*RelSurveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid" , table.DataSet.Tables[ "ListSurveyAnswerGroup" ].Columns[ "SurveyAnswerGroupUid" ], table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyAnswer" ].Columns[ "SurveyAnswerGroupUid" ] );
            	relation.ChildKeyConstraint.UpdateRule = Rule.None;
            	relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ( table.DataSet.Relations[ "ListSurveyQuestion*RelSurveyAnswerGroupSurveyAnswer.NextSurveyQuestionUid" ] == null && table.DataSet.Tables.Contains( "ListSurveyQuestion" ) ) {
            	relation = table.DataSet.Relations.Add( "ListSurveyQuestion*RelSurveyAnswerGroupSurveyAnswer.NextSurveyQuestionUid" , table.DataSet.Tables[ "ListSurveyQuestion" ].Columns[ "SurveyQuestionUid" ], table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyAnswer" ].Columns[ "NextSurveyQuestionUid" ] );
            	relation.ChildKeyConstraint.UpdateRule = Rule.None;
            	// The question and section links use delete rule None, so ADO.NET takes no action
            	// on the rows here when the referenced row is deleted.
            	relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ( table.DataSet.Relations[ "ListSurveySection*RelSurveyAnswerGroupSurveyAnswer.RequireSurveySectionUid" ] == null && table.DataSet.Tables.Contains( "ListSurveySection" ) ) {
            	relation = table.DataSet.Relations.Add( "ListSurveySection*RelSurveyAnswerGroupSurveyAnswer.RequireSurveySectionUid" , table.DataSet.Tables[ "ListSurveySection" ].Columns[ "SurveySectionUid" ], table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyAnswer" ].Columns[ "RequireSurveySectionUid" ] );
            	relation.ChildKeyConstraint.UpdateRule = Rule.None;
            	relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Here this table is the parent: deleting one of its rows cascades to the
            // RelSurveyAnswerGroupSurveyQuestion rows that carry its key.
            if ( table.DataSet.Relations[ "RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion.RelSurveyAnswerGroupSurveyAnswerUid" ] == null && table.DataSet.Tables.Contains( "RelSurveyAnswerGroupSurveyQuestion" ) ) {
            	relation = table.DataSet.Relations.Add( "RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion.RelSurveyAnswerGroupSurveyAnswerUid" , table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyAnswer" ].Columns[ "RelSurveyAnswerGroupSurveyAnswerUid" ], table.DataSet.Tables[ "RelSurveyAnswerGroupSurveyQuestion" ].Columns[ "RelSurveyAnswerGroupSurveyAnswerUid" ] );
            	relation.ChildKeyConstraint.UpdateRule = Rule.None;
            	relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

		/// <summary>
		/// Uses a linear, case-sensitive match against columns; a null or unknown name gives false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string attribute in columns ) {
				if (attribute == propName) 
					return true;
			}
			return false;
		}
		/// <summary>
		/// Seven columns are required; the three nullable foreign-key and audit columns, and any
		/// unknown name, give false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName ) {
				case "RelSurveyAnswerGroupSurveyAnswerUid" : return true;
				case "SurveyAnswerGroupUid" : return true;
				case "SurveyAnswerUid" : return true;
				case "DisplayOrder" : return true;
				case "RequireExplanation" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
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
		/// Returns -1 for every name; this map gives no size or scale for any column.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			return -1;
		}
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}
		/// <summary>
		/// Only DisplayOrder (10) and UserDefined (3) have a precision; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName ) {
				case "DisplayOrder" : return 10 ;
				case "UserDefined" : return 3 ;
			}
			return -1;

		}
		
		/// <summary>
		/// Both paths return None, so every property, LastModifiedDate included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			if ( propName == "LastModifiedDate" ) return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException with the name appended.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName ) {
				case "RelSurveyAnswerGroupSurveyAnswerUid" : return "UNIQUEIDENTIFIER";
				case "SurveyAnswerGroupUid" : return "UNIQUEIDENTIFIER";
				case "SurveyAnswerUid" : return "UNIQUEIDENTIFIER";
				case "RequireSurveySectionUid" : return "UNIQUEIDENTIFIER";
				case "NextSurveyQuestionUid" : return "UNIQUEIDENTIFIER";
				case "DisplayOrder" : return "INTEGER";
				case "RequireExplanation" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			}
			throw new ApplicationException( "Unable to find property " + propName );

		}
		
		/// <summary>
		/// These CLR types match the DataColumn types in WriteBasicSchema; for example UserDefined
		/// is Int16 here while its type name is TINYINT.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch ( propName ) {
				case "RelSurveyAnswerGroupSurveyAnswerUid" : return typeof( System.Guid );
				case "SurveyAnswerGroupUid" : return typeof( System.Guid );
				case "SurveyAnswerUid" : return typeof( System.Guid );
				case "RequireSurveySectionUid" : return typeof( System.Guid );
				case "NextSurveyQuestionUid" : return typeof( System.Guid );
				case "DisplayOrder" : return typeof( System.Int32 );
				case "RequireExplanation" : return typeof( System.Boolean );
				case "UserDefined" : return typeof( System.Int16 );
				case "LastModifiedByUid" : return typeof( System.Guid );
				case "LastModifiedDate" : return typeof( System.DateTime );
			}
            return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Creates a new RelationInfo on each call, with the same arguments as GetRelationInfos,
		/// for the four foreign-key columns only. Any other name, including the primary key, gives
		/// null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			if ( propName == "SurveyAnswerUid" ) return new RelationInfo( Factory, typeof( ListSurveyAnswer ), typeof( RelSurveyAnswerGroupSurveyAnswer ), "SurveyAnswerUid", "SurveyAnswerUid" );
			if ( propName == "SurveyAnswerGroupUid" ) return new RelationInfo( Factory, typeof( ListSurveyAnswerGroup ), typeof( RelSurveyAnswerGroupSurveyAnswer ), "SurveyAnswerGroupUid", "SurveyAnswerGroupUid" );
			if ( propName == "NextSurveyQuestionUid" ) return new RelationInfo( Factory, typeof( ListSurveyQuestion ), typeof( RelSurveyAnswerGroupSurveyAnswer ), "SurveyQuestionUid", "NextSurveyQuestionUid" );
			if ( propName == "RequireSurveySectionUid" ) return new RelationInfo( Factory, typeof( ListSurveySection ), typeof( RelSurveyAnswerGroupSurveyAnswer ), "SurveySectionUid", "RequireSurveySectionUid" );
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}

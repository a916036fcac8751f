/*
 * Describes to the Neo framework how the ViewPatientHistory view maps onto a DataTable and an
 * entity type. Static arrays list the key, the columns and the attributes, and WriteBasicSchema
 * builds the matching DataColumns. Per-property switches report the required flag, size,
 * precision, date behaviour, SQL type name and CLR type for the fourteen columns. The map is
 * flagged as a view with no relations, unique indexes, large properties or class maps. Every
 * lookup matches exact column names, so the arrays, the schema and the switches must spell each
 * column identically.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Maps the ViewPatientHistory view, keyed by Uid, with no relations to other tables.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientHistoryMap : EntityMap
    {
        /// <summary>
        /// Uid is the only key column, matching the PrimaryKey set at the end of WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = {
			"Uid",
		};

		/// <summary>
		/// Columns and attributes must stay in step; HasColumn and the schema match on these names.
		/// </summary>
		private static readonly string[] columns = { 
			"Uid",
			"PatientHistoryUid",
			"HistoryGroupUid",
			"HistoryGroup",
			"PatientUid",
			"QuestionUid",
			"QuestionName",
			"AnswerName",
			"OriginCreateTime",
			"ActiveDate",
			"InactiveDate",
			"IsActive",
			"Notes",
			"QuestionDisplayOrder",
		};

		/// <summary>
		/// Holds the same fourteen names in the same order as columns, so each property name equals
		/// its column name.
		/// </summary>
		private static readonly string[] attributes = { 
			"Uid",
			"PatientHistoryUid",
			"HistoryGroupUid",
			"HistoryGroup",
			"PatientUid",
			"QuestionUid",
			"QuestionName",
			"AnswerName",
			"OriginCreateTime",
			"ActiveDate",
			"InactiveDate",
			"IsActive",
			"Notes",
			"QuestionDisplayOrder",
		};

		/// <summary>
		/// The empty list agrees with GetRelationInfos returning an empty table and with
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = { 
		};

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// No class map dictionary is supplied, and ClassMapColumn is null as well.
        /// </summary>
        private static readonly IDictionary<object,System.Type> classMaps = null;
        /// <summary>
        /// A null input gives an empty typed list rather than null. Otherwise every entity in the
        /// input is added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ViewPatientHistory> aList = new EntityObjectList<ViewPatientHistory>();
            if ( list != null )
		    {
                aList.AddRange( list );
		    }
		    return aList;
        }

        #region Public Properties
        
        public override System.Type ObjectType 
        {
            get { return typeof( ViewPatientHistory ); }
        }

        public override System.Type ObjectTypeList 
        {
            get { return typeof( EntityObjectList<ViewPatientHistory> ); }
        }

        public override string TableName
        {
            get { return "ViewPatientHistory" ; }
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

		public override IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Reported as a view, and all three Custom*Command overrides below return false.
        /// </summary>
        public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn 
		{ 
			get { return null; } 
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		#endregion
		public override StringDictionary ExtendedProperties
		{
			get { return  extendedProperties; }
		}

		#region Relationship

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // An empty table, since this view declares no relations.
            System.Collections.IDictionary dict = new System.Collections.Hashtable(0);
            
            return dict;
        }

		#endregion

        /// <summary>
        /// New keys come from a NewGuidPkInitializer, consistent with Uid being a Guid column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema( DataTable table )
        {
            // Uid is marked unique here and becomes the table's primary key at the end of this
            // method. In ADO.NET that also keeps the column from holding DBNull.
            DataColumn idUid = table.Columns.Add("Uid", typeof(System.Guid));
			idUid.Unique = true;

// PatientHistoryUid and PatientUid keep the default non-null setting, matching IsRequired.
DataColumn idPatientHistoryUid = table.Columns.Add("PatientHistoryUid", typeof(System.Guid));

DataColumn idHistoryGroupUid = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			idHistoryGroupUid.AllowDBNull=true;

DataColumn idHistoryGroup = table.Columns.Add("HistoryGroup", typeof(string));
			idHistoryGroup.AllowDBNull=true;

DataColumn idPatientUid = table.Columns.Add("PatientUid", typeof(System.Guid));

DataColumn idQuestionUid = table.Columns.Add("QuestionUid", typeof(System.Guid));
			idQuestionUid.AllowDBNull=true;

DataColumn idQuestionName = table.Columns.Add("QuestionName", typeof(string));
			idQuestionName.AllowDBNull=true;

DataColumn idAnswerName = table.Columns.Add("AnswerName", typeof(string));
			idAnswerName.AllowDBNull=true;

DataColumn idOriginCreateTime = table.Columns.Add("OriginCreateTime", typeof(System.DateTime));
			idOriginCreateTime.AllowDBNull=true;

// ActiveDate and InactiveDate are stored as DateTime in the table but exposed as NeoDate by
// GetPropertyType and the entity.
DataColumn idActiveDate = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			idActiveDate.AllowDBNull=true;

DataColumn idInactiveDate = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			idInactiveDate.AllowDBNull=true;

// IsActive is an integer column, and it is one of the two columns given precision 10 in
// GetPropertyPrecision.
DataColumn idIsActive = table.Columns.Add("IsActive", typeof(int));
			idIsActive.AllowDBNull=true;

DataColumn idNotes = table.Columns.Add("Notes", typeof(string));
			idNotes.AllowDBNull=true;

DataColumn idQuestionDisplayOrder = table.Columns.Add("QuestionDisplayOrder", typeof(int));
			idQuestionDisplayOrder.AllowDBNull=true;

            table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
        }

        #region ObjectMap methods
		
		/// <summary>
		/// A linear, case-sensitive scan of the fourteen column names. For example, "Uid" returns
		/// true while "uid" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
        {
			foreach(string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// The three required names are the same three columns that the entity's IsComplete tests.
		/// Every other name, known or not, is optional.
		/// </summary>
		public override bool IsRequired( string propName )
        {
            switch(propName)
            {
                case "Uid":
                    return true;
 case "PatientHistoryUid":
                    return true;
                    
 case "PatientUid":
                    return true;
                    
                default :
                    return false;
            }
		}
        /// <summary>
        /// Every name, including an unknown one, is reported as not hidden and, below, as not a
        /// large property.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            return false;
		}
        public override bool IsLargeProperty( string propName )
		{
			return false;
		}
        /// <summary>
        /// Maximum lengths match the VARCHAR columns; -1 means no limit is recorded.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
		{
            // For example, "QuestionName" gives 255 and "HistoryGroup" gives 100. "Notes", which
            // is TEXT, gives -1, as do the Guid and numeric columns and any unknown name.
            switch(propName)
            {
            case "HistoryGroup":
            return 100;
            case "QuestionName":
            return 255;
            case "AnswerName":
            return 255;
                default :
            return -1;
            }
		}
        public override int GetPropertyScale( string propName )
		{
    
            
            {
            // Every name, known or not, gets -1 for scale.
            return -1;
            }
			
		}
        /// <summary>
        /// Precision 10 applies only to the two integer columns.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            
			switch(propName)
            {
            case "IsActive":
            return 10;
            case "QuestionDisplayOrder":
            return 10;
                default :
            return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				 // Only OriginCreateTime is AutoUTC; the two NeoDate columns are plain dates with
				 // no time zone handling.
				 case "OriginCreateTime":
				// This Utc behaviour pairs with the entity's OriginCreateTime getter, which
				// converts a non-MinValue result to local time.
				return DateTimeBehavior.Utc;

                default :
                    return DateTimeBehavior.None;
			}
		}

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType defers to the
        /// base class. HasColumn can be checked first to avoid the exception.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "Uid": return "UNIQUEIDENTIFIER";
 case "PatientHistoryUid": return "UNIQUEIDENTIFIER";
 case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
 case "HistoryGroup": return "VARCHAR";
 case "PatientUid": return "UNIQUEIDENTIFIER";
 case "QuestionUid": return "UNIQUEIDENTIFIER";
 case "QuestionName": return "VARCHAR";
 case "AnswerName": return "VARCHAR";
 case "OriginCreateTime": return "DATETIME";
 case "ActiveDate": return "DATE";
 case "InactiveDate": return "DATE";
 case "IsActive": return "INTEGER";
 case "Notes": return "TEXT";
 case "QuestionDisplayOrder": return "INTEGER";
                default :
				    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// The CLR types reported here match the DataColumn types, except that ActiveDate and
        /// InactiveDate are reported as NeoDate while their DataColumns are DateTime.
        /// </summary>
        public override System.Type GetPropertyType( string propName )
        {
			switch(propName)
			{
 case "Uid": return typeof(System.Guid);
 case "PatientHistoryUid": return typeof(System.Guid);
 case "HistoryGroupUid": return typeof(System.Guid);
 case "HistoryGroup": return typeof(string);
 case "PatientUid": return typeof(System.Guid);
 case "QuestionUid": return typeof(System.Guid);
 case "QuestionName": return typeof(string);
 case "AnswerName": return typeof(string);
 case "OriginCreateTime": return typeof(System.DateTime);
 case "ActiveDate": return typeof(Neo.Core.NeoDate);
 case "InactiveDate": return typeof(Neo.Core.NeoDate);
 case "IsActive": return typeof(int);
 case "Notes": return typeof(string);
 case "QuestionDisplayOrder": return typeof(int);
                default : return base.GetPropertyType(propName);
			}
		}

        /// <summary>
        /// Returns null for every name, since this map declares no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{
				default :
					return null;
			}
		}

        /// <summary>
        /// Every name throws ApplicationException here, including valid columns such as "Uid",
        /// because the switch has only a default case.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
		{
			switch(propName)
			{
				default :
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        #endregion
    }
}

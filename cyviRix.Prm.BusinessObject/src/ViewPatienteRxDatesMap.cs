/*
 * Describes how the ViewPatienteRxDates view maps to entity objects: its three columns, the
 * PatientUid primary key, per-column SQL and CLR types, UTC date handling and one relation named
 * Patient. The static arrays are shared by every instance and returned directly by the property
 * getters. WriteBasicSchema builds the in-memory DataTable for the view. WriteRelations then looks
 * that table up by name to link it to a Patient table in the same DataSet, so the schema must
 * exist first. Lookups by property name match exact strings, and unknown names fall back to the
 * base, return a default, or throw ApplicationException depending on the method.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPatienteRxDatesMap : EntityMap
    {
        /// <summary>
        /// Matches the column WriteBasicSchema sets as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = {
			"PatientUid",
		};

		private static readonly string[] columns = { 
			"PatientUid",
			"eRxEligibilityDate",
			"eRxMedicationHistoryDate",
		};

		private static readonly string[] attributes = { 
			"PatientUid",
			"eRxEligibilityDate",
			"eRxMedicationHistoryDate",
		};

		private static readonly string[] relations = { 
			"Patient",
		};

		private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null, in line with the null ClassMapColumn below: no class-map column is declared for
        /// this view.
        /// </summary>
        private static readonly IDictionary<object,System.Type> classMaps = null;
        /// <summary>
        /// Wraps the given objects in a new typed list; a null argument yields an empty list
        /// instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ViewPatienteRxDates> aList = new EntityObjectList<ViewPatienteRxDates>();
            if ( list != null )
		    {
                aList.AddRange( list );
		    }
		    return aList;
        }

        #region Public Properties
        
        public override System.Type ObjectType 
        {
            get { return typeof( ViewPatienteRxDates ); }
        }

        public override System.Type ObjectTypeList 
        {
            get { return typeof( EntityObjectList<ViewPatienteRxDates> ); }
        }

        /// <summary>
        /// WriteRelations looks this table up by the same literal name, so the two strings must
        /// stay identical.
        /// </summary>
        public override string TableName
        {
            get { return "ViewPatienteRxDates" ; }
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

		/// <summary>
		/// Returns null for any index name; UniqueIndexes is empty.
		/// </summary>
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

        /// <summary>
        /// Registers the single relation listed in relations, from ViewPatienteRxDates.PatientUid
        /// to Patient.PersonUid, with Rule.None for both update and delete. The Hashtable key is
        /// that same name.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary dict = new System.Collections.Hashtable(1);
            dict.Add ( "Patient", new RelationInfo( Factory, typeof(ViewPatienteRxDates), typeof(Patient), "PatientUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None ) );
            return dict;
        }

		#endregion

        /// <summary>
        /// Returns a NewGuidPkInitializer for primary keys of this map.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Both date columns allow DBNull. Setting table.PrimaryKey at the end also makes
		/// PatientUid non-nullable and unique in ADO.NET, on top of the explicit Unique flag.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn idPatientUid = table.Columns.Add("PatientUid", typeof(System.Guid));
			idPatientUid.Unique = true;

DataColumn ideRxEligibilityDate = table.Columns.Add("eRxEligibilityDate", typeof(System.DateTime));
			ideRxEligibilityDate.AllowDBNull=true;

DataColumn ideRxMedicationHistoryDate = table.Columns.Add("eRxMedicationHistoryDate", typeof(System.DateTime));
			ideRxMedicationHistoryDate.AllowDBNull=true;

            table.PrimaryKey = new DataColumn[] { table.Columns["PatientUid"] };
        }

        /// <summary>
        /// Adds the relation at most once per DataSet and only when a Patient table is present;
        /// otherwise the call does nothing. DataRelationCollection.Add takes the view's PatientUid
        /// as parent column and Patient.PersonUid as child, and creates a foreign-key constraint.
        /// That constraint's update and delete rules are then set to None, so changes are not
        /// cascaded.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            if (table.DataSet.Relations["ViewPatienteRxDates*Patient.PersonUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                DataRelation relation = table.DataSet.Relations.Add("ViewPatienteRxDates*Patient.PersonUid",
                    table.DataSet.Tables["ViewPatienteRxDates"].Columns["PatientUid"],
                    table.DataSet.Tables["Patient"].Columns["PersonUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        #region ObjectMap methods
		
		/// <summary>
		/// Linear, case-sensitive search of columns; for example "patientuid" returns false.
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
		/// Only PatientUid is required; both eRx dates and any unknown name report false.
		/// </summary>
		public override bool IsRequired( string propName )
        {
            switch(propName)
            {
                case "PatientUid":
                    return true;
                default :
                    return false;
            }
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
        /// Returns -1 for every property name, as do GetPropertyScale and GetPropertyPrecision
        /// below.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
		{
            {
			return -1;
            }
		}
        public override int GetPropertyScale( string propName )
		{
    
            
            {
            return -1;
            }
			
		}
        public override int GetPropertyPrecision( string propName )
        {
            
			
            {
            return -1;
            }
        }

        /// <summary>
        /// Both eRx dates use DateTimeBehavior.Utc; PatientUid and any unknown name get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch(propName)
			{
				 case "eRxEligibilityDate":
				return DateTimeBehavior.Utc;

 case "eRxMedicationHistoryDate":
				return DateTimeBehavior.Utc;

                default :
                    return DateTimeBehavior.None;
			}
		}

        /// <summary>
        /// Gives the SQL type name per column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of deferring to the base.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
		{
			switch(propName)
			{
				case "PatientUid":
                    return "UNIQUEIDENTIFIER";
 case "eRxEligibilityDate":
                    return "DATETIME";
 case "eRxMedicationHistoryDate":
                    return "DATETIME";
                default :
				    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

        public override System.Type GetPropertyType( string propName )
        {
			switch(propName)
			{
 case "PatientUid":
                    return typeof(System.Guid);
 case "eRxEligibilityDate":
                    return typeof(System.DateTime);
 case "eRxMedicationHistoryDate":
                    return typeof(System.DateTime);
                default : return base.GetPropertyType(propName);
			}
		}

        /// <summary>
        /// Returns null for every name; the Patient relation is only registered through
        /// GetRelationInfos.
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
        /// Throws ApplicationException for every name, known columns included, because the switch
        /// has only a default case.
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

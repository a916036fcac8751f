/*
 * Describes the ImmzForecastDetail table to the Neo entity framework: its Guid key, its six
 * columns, and two parent links, to ListCVXCode and to Patient. The framework builds the DataTable
 * with WriteBasicSchema. It then calls WriteRelations to tie that table to parent tables already
 * in the same DataSet. Per-property lookups such as required, type, SQL type name and UTC handling
 * are answered by switches on the exact column names. Those names must therefore stay identical
 * across the name arrays, the switches and the entity's row accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;



namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ImmzForecastDetailMap : EntityMap
	{	
		/// <summary>
		/// The spelling "ImmzForeCastDetailUid", with a capital C, differs from the table name and
		/// must be used exactly. The Guid for this key comes from GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"ImmzForeCastDetailUid"
		};

		/// <summary>
		/// Order matches the columns created in WriteBasicSchema; attributes below lists the same
		/// six names.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ImmzForeCastDetailUid",
			"PatientUid",
			"CVXCodeUid",
			"DateVaccineDue",
			"EarliestDatetoGive",
			"DateImmzRecordReceived"
		};

		private static readonly string[] attributes = new string[] {
			"ImmzForeCastDetailUid",
			"PatientUid",
			"CVXCodeUid",
			"DateVaccineDue",
			"EarliestDatetoGive",
			"DateImmzRecordReceived"
		};

		/// <summary>
		/// Each name must be a key in GetRelationInfos, because the entity's constructor looks up
		/// "CVXCode" and "Patient" through GetRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			"CVXCode",
			"Patient"
		};
		
		private static readonly string[] uniqueindexes = new string[] { 
		};
		
		private static readonly string[] largeProperties = new string[] {
		};


		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
			
			


		/// <summary>
		/// A null list gives back an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
            EntityObjectList<ImmzForecastDetail> ret = new EntityObjectList<ImmzForecastDetail>();
			if( list != null )
                ((EntityObjectCollection<ImmzForecastDetail>)ret).AddRange(list);
			return ret;
		}
		public override Type ObjectType 
		{ 
			get { return typeof( ImmzForecastDetail ); }
		}
		public override Type ObjectTypeList 
		{ 
			get { return typeof( EntityObjectList<ImmzForecastDetail> ); }
		}
		public override string TableName
		{
			get { return "ImmzForecastDetail"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get { return ImmzForecastDetailMap.pkcolumns; }
		}
		public override string[] Columns
		{
			get { return ImmzForecastDetailMap.columns; }
		}
		public override string[] Attributes
		{
			get { return ImmzForecastDetailMap.attributes; }
		}
		public override string[] Relations
		{
			get { return ImmzForecastDetailMap.relations; }
		}
		public override string[] LargeProperties
		{
			get { return ImmzForecastDetailMap.largeProperties; }
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get { return ImmzForecastDetailMap.classMaps; }
		}
		public override bool IsView
		{
			get { return false; }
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
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return ImmzForecastDetailMap.uniqueindexes; }
		}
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
			// Capacity 2 matches the two relations added below.
			IDictionary dict = new Hashtable(2);
			// CVXCode links to ListCVXCode on CVXCodeUid on both sides; Patient links its
			// PersonUid to this table's PatientUid.
			dict.Add( "CVXCode", new RelationInfo( Factory, typeof(ListCVXCode), typeof(ImmzForecastDetail), "CVXCodeUid", "CVXCodeUid") );
			dict.Add( "Patient", new RelationInfo( Factory, typeof(Patient), typeof(ImmzForecastDetail), "PersonUid", "PatientUid") );
			return dict;
		}

		/// <summary>
		/// A fresh Guid is issued for each new row, matching the Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema( DataTable table )
		{	
            // Only the key is made unique and primary; the other columns keep the DataTable
            // default of allowing DBNull, so IsRequired is where their required status is stated.
            // The two due-date columns hold DateTime here even though the entity exposes them as
            // NeoDate.
            DataColumn c1 = table.Columns.Add("ImmzForeCastDetailUid", typeof(Guid));
			c1.Unique = true;

            DataColumn c2 = table.Columns.Add("PatientUid", typeof(Guid));
            DataColumn c3 = table.Columns.Add("CVXCodeUid", typeof(Guid));
            DataColumn c4 = table.Columns.Add("DateVaccineDue", typeof(DateTime));
            DataColumn c5 = table.Columns.Add("EarliestDatetoGive", typeof(DateTime));
            DataColumn c6 = table.Columns.Add("DateImmzRecordReceived", typeof(DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["ImmzForeCastDetailUid"] };
		}
		
		protected override void  WriteRelations(DataTable table)
		{
            // Added once per DataSet and only when the parent table is present; with rule None,
            // deleting or rekeying a parent leaves child rows unchanged.
            if (table.DataSet.Relations["ListCVXCode*ImmzForecastDetail.CVXCodeUid"] == null && table.DataSet.Tables.Contains("ListCVXCode"))
            {
                DataRelation r = table.DataSet.Relations.Add("ListCVXCode*ImmzForecastDetail.CVXCodeUid", 
                    table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"],
                    table.DataSet.Tables["ImmzForecastDetail"].Columns["CVXCodeUid"] );
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Checked separately from the ListCVXCode relation, so if Patient is loaded but
            // ListCVXCode is not, only this relation is added. The name string must be identical
            // in the lookup and in the Add call, or a second call would try to add a duplicate.
            if (table.DataSet.Relations["Patient*ImmzForecastDetail.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                DataRelation r = table.DataSet.Relations.Add("Patient*ImmzForecastDetail.PatientUid", 
                    table.DataSet.Tables["Patient"].Columns["PersonUid"],
                    table.DataSet.Tables["ImmzForecastDetail"].Columns["PatientUid"] );
                r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
		}

		/// <summary>
		/// Exact, case-sensitive match: "ImmzForecastDetailUid" with a lower-case c returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string str in columns )
				if( str == propName ) return true;
			return false;
		}

		public override bool IsRequired( string propName ) 
		{
			switch( propName )
			{
				// Every column is required, which is what IsComplete on the entity checks.
				case "ImmzForeCastDetailUid": return true;
				case "PatientUid": return true;
				case "CVXCodeUid": return true;
				case "DateVaccineDue": return true;
				case "EarliestDatetoGive": return true;
				case "DateImmzRecordReceived": return true;

				default: return false;
			}
		}
		
		public override bool IsHidden( string propName ) 
		{
			switch( propName )
			{
				
				default: return false;
			}
		}
		
		public override bool IsLargeProperty( string propName ) 
		{
			switch( propName )
			{
				
				default: return false;
			}
		}

		/// <summary>
		/// No property has a size limit listed, so every name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) 
		{
			switch( propName )
			{
				
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName ) 
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName ) 
		{
			switch( propName )
			{
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{
			switch( propName )
			{
				// Only DateImmzRecordReceived is held in UTC, matching the conversion in its
				// property; the two DATE columns keep the default.
				case "DateImmzRecordReceived": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
            
			}
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType hands them to the base class, so a
		/// misspelt name fails in one and not necessarily in the other.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "ImmzForeCastDetailUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "CVXCodeUid": return "UNIQUEIDENTIFIER";
				// The due dates map to a DATE column and to NeoDate in GetPropertyType, while
				// DateImmzRecordReceived keeps a full DATETIME.
				case "DateVaccineDue": return "DATE";
				case "EarliestDatetoGive": return "DATE";
				case "DateImmzRecordReceived": return "DATETIME";
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		/// <summary>
		/// Must agree with the entity's properties: the DATE columns read and write NeoDate, and
		/// DateImmzRecordReceived is a DateTime.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "ImmzForeCastDetailUid": return typeof(Guid);
				case "PatientUid": return typeof(Guid);
				case "CVXCodeUid": return typeof(Guid);
				case "DateVaccineDue": return typeof(NeoDate);
				case "EarliestDatetoGive": return typeof(NeoDate);
				case "DateImmzRecordReceived": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than by relation name. It builds a new RelationInfo
		/// on each call with the same arguments as GetRelationInfos, so a change to one must be
		/// copied to the other.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
                case "CVXCodeUid": return new RelationInfo( Factory, typeof(ListCVXCode), typeof(ImmzForecastDetail), "CVXCodeUid", "CVXCodeUid");
                case "PatientUid": return new RelationInfo( Factory, typeof(Patient), typeof(ImmzForecastDetail), "PersonUid", "PatientUid");
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				// No property has an XML root name, so every call throws.
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}
	}



}

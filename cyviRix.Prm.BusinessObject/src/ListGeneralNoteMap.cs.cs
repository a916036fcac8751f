/*
 * Describes the ListGeneralNote table to the Neo framework: column and key names, SQL type names,
 * sizes, required flags and the two relations. It also builds the matching DataTable schema and
 * DataSet relations. Its lists are static, so every instance shares them. The table name and
 * relation names here match the ones the entity class uses for its locks and relations.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteMap : EntityMap
	{
        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ListGeneralNote> l = new EntityObjectList<ListGeneralNote>();
			if ( list != null ) l.AddRange(list);
			return l;
        }

		public override Type ObjectType { get { return typeof(ListGeneralNote); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListGeneralNote>); } }
		public override string TableName { get { return "ListGeneralNote"; } }
		/// <summary>
		/// Columns and attributes hold the same nine names in the same order.
		/// </summary>
		private static readonly string[] pkcolumns = { "GeneralNoteUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		private static readonly string[] columns = { "GeneralNoteUid", "GeneralNoteTypeUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = { "GeneralNoteUid", "GeneralNoteTypeUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "GeneralNoteType", "CppPatientInstructionUserNotes" };
		public override string[] Relations { get { return relations; } }
		private static readonly string[] uniqueindexes = { };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// There are no unique indexes, so every name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex) { /* no unique indexes defined for this table */ }
			return null;
		}

		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly IDictionary<object, Type> classMaps = null;		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		protected override IDictionary GetRelationInfos()
		{
			// The keys are the relation names the entity passes to GetRelationInfo. The note-type
			// relation matches GeneralNoteTypeUid on both sides. The instruction relation links
			// this GeneralNoteUid to CppPatientInstruction.UserNotesUid, with update Rule.None and
			// delete Rule.Cascade.
			IDictionary t = new Hashtable(2);
			t.Add("GeneralNoteType", new RelationInfo(Factory, typeof(ListGeneralNoteType), typeof(ListGeneralNote), "GeneralNoteTypeUid" , "GeneralNoteTypeUid" ));
			t.Add("CppPatientInstructionUserNotes", new RelationInfo(Factory, typeof(ListGeneralNote), typeof(CppPatientInstruction), "GeneralNoteUid" , "UserNotesUid" , Rule.None , Rule.Cascade));
			return t; 
		}

		/// <summary>
		/// Keys for new rows come from NewGuidPkInitializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/* Schema Info */
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			// Setting PrimaryKey makes this column the table's key, which also disallows DBNull in
			// it.
			dc = table.Columns.Add("GeneralNoteUid", typeof(Guid));
			dc.Unique = true;
			table.PrimaryKey = new DataColumn[] { dc };

			dc = table.Columns.Add("GeneralNoteTypeUid", typeof(Guid));

			dc = table.Columns.Add("ExternalID", typeof(String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Name", typeof(String));

			dc = table.Columns.Add("Notes", typeof(String));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("Inactive", typeof(Boolean));

			dc = table.Columns.Add("UserDefined", typeof(Int16));

			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;

			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		}

		/* Relation Info */
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			
			// Each relation is added only if no relation of that name exists yet and the partner
			// table is already in the DataSet, so repeated calls do not add it twice. Names follow
			// the pattern Parent*Child.ChildColumn.
			if(table.DataSet.Relations["ListGeneralNoteType*ListGeneralNote.GeneralNoteTypeUid"] == null && table.DataSet.Tables.Contains("ListGeneralNoteType"))
			{
				dr = table.DataSet.Relations.Add("ListGeneralNoteType*ListGeneralNote.GeneralNoteTypeUid",
					table.DataSet.Tables["ListGeneralNoteType"].Columns["GeneralNoteTypeUid"],
					table.DataSet.Tables["ListGeneralNote"].Columns["GeneralNoteTypeUid"]);
				// Deleting a note-type row in the DataSet removes the note rows that reference it;
				// a changed parent key is not carried to the children.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["ListGeneralNote*CppPatientInstruction.UserNotesUid"] == null && table.DataSet.Tables.Contains("CppPatientInstruction"))
			{
				dr = table.DataSet.Relations.Add("ListGeneralNote*CppPatientInstruction.UserNotesUid",
					table.DataSet.Tables["ListGeneralNote"].Columns["GeneralNoteUid"],
					table.DataSet.Tables["CppPatientInstruction"].Columns["UserNotesUid"]);
				// Deleting a note row removes the CppPatientInstruction rows whose UserNotesUid
				// held its key.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}			
		}

		/* Type-Specific Information */

		public override bool HasColumn(string propName)
		{
			// Linear scan over the nine column names, so relation names such as GeneralNoteType
			// return false.
			foreach( string s in columns )
				if( s == propName ) return true;
			return false; 
		}
		
		/// <summary>
		/// Lists the six columns that must hold a value; ExternalID, Notes and LastModifiedByUid
		/// are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "GeneralNoteUid" : return true;
			case "GeneralNoteTypeUid" : return true;
			case "Name" : return true;
			case "Inactive" : return true;
			case "UserDefined" : return true;
			case "LastModifiedDate" : return true;
			default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false; //I assume if we are generating the data object, we want to do something with it!
		}
		
		public override bool IsLargeProperty( string propName )
		{
			return false;		
		}
		
		/// <summary>
		/// Only the two VARCHAR columns have a length, ExternalID at 25 and Name at 50; every other
		/// name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID": return 25;
			case "Name": return 50;
			default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			// UserDefined is the only column given a precision, 3, matching its TINYINT type name.
			if( propName == "UserDefined" ) return 3;
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Pairs with the entity's LastModifiedDate property, which stores UTC and returns
			// local time.
			if( propName == "LastModifiedDate" ) return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException, whereas GetPropertyType passes them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "GeneralNoteUid" : return "UNIQUEIDENTIFIER";
			case "GeneralNoteTypeUid" : return "UNIQUEIDENTIFIER";
			case "ExternalID" : return "VARCHAR";
			case "Name" : return "VARCHAR";
			case "Notes" : return "TEXT";
			case "Inactive" : return "BIT";
			case "UserDefined" : return "TINYINT";
			case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
			case "LastModifiedDate" : return "DATETIME";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "GeneralNoteUid" : return typeof(Guid);
			case "GeneralNoteTypeUid" : return typeof(Guid);
			case "ExternalID" : return typeof(String);
			case "Name" : return typeof(String);
			case "Notes" : return typeof(String);
			case "Inactive" : return typeof(Boolean);
			case "UserDefined" : return typeof(Int16);
			case "LastModifiedByUid" : return typeof(Guid);
			case "LastModifiedDate" : return typeof(DateTime);
			default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only the foreign-key column GeneralNoteTypeUid resolves to a relation, built the same
		/// way as the GeneralNoteType entry in GetRelationInfos; every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "GeneralNoteTypeUid" : return new RelationInfo(Factory, typeof(ListGeneralNoteType), typeof(ListGeneralNote), "GeneralNoteTypeUid" , "GeneralNoteTypeUid" );
			default: return null;
			}
		}

		/// <summary>
		/// No property names an XML root here, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

/*
 * Describes the CommonWellPatient table to the Neo framework and links it in two directions: up to
 * Person through PersonUid, and down to the CommonWellDocument rows that carry its
 * CommonWellPatientUid. CommonWellPatientBase looks up the Person and
 * CommonWellDocumentCommonWellPatient relation infos by name from this map in its constructor, so
 * those names must stay in step with GetRelationInfos. Column names recur across the arrays,
 * WriteBasicSchema, IsRequired and the type lookups, and must be changed together.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps a BLL table object to a database table and columns.
	/// </summary>
	public class CommonWellPatientMap : EntityMap
	{
		// NOTE: Map Properties (TableName, PrimaryKeyColumn, Columns, Attributes)

		/// <summary>See base class.</summary>
		public override IList CreateEntityList()
		{ return new CommonWellPatientList(); }

		/// <summary>See base class.</summary>
		public override Type ObjectType
		{ get { return typeof(CommonWellPatient); } }

		/// <summary>See base class.</summary>
		public override Type ObjectTypeList
		{ get { return typeof(CommonWellPatientList); } }

		/// <summary>See base class.</summary>
		public override string TableName
		{ get { return "CommonWellPatient"; } }

		/// <summary>
		/// Single Guid key, made the DataTable PrimaryKey in WriteBasicSchema and filled for new
		/// rows by the NewGuidPkInitializer from GetPkInitializer.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "CommonWellPatientUid" };
		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		/// <summary>
		/// HasColumn scans this array; the same seven names appear in the same order in attributes
		/// and in WriteBasicSchema.
		/// </summary>
		static readonly string[] columns = new string[]{ "CommonWellPatientUid",
"PersonUid",
"PatientId",
"Notes",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid" };
		/// <summary>See base class.</summary>
		public override string[] Columns
		{ get { return columns; } }

		static readonly string[] attributes = new string[]{ "CommonWellPatientUid",
"PersonUid",
"PatientId",
"Notes",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid" };
		/// <summary>See base class.</summary>
		public override string[] Attributes
		{ get { return attributes; } }
		
		/// <summary>
		/// Holds one parent link (Person) and one child collection
		/// (CommonWellDocumentCommonWellPatient). Both names are keys in GetRelationInfos, and
		/// CommonWellPatientBase passes both to GetRelationInfo.
		/// </summary>
		static readonly string[] relations = new string[]{
 "Person",
 "CommonWellDocumentCommonWellPatient" };
		/// <summary>See base class.</summary>
		public override string[] Relations
		{ get { return relations; } }
		
		/// <summary>See base class.</summary>
		public override bool IsView
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool IsUDFView
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomUpdateCommand
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomInsertCommand
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomDeleteCommand
		{ get { return false; } }

		
		/// <summary>See base class.</summary>
		public override string DatabaseSuffix
		{ get { return ""; } }


		static readonly string[] uniqueindexes = new String[0];
		/// <summary>See base class.</summary>
		public override string[] UniqueIndexes
		{ get { return uniqueindexes; }	}

		/// <summary>See base class.</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{	return null;	}


		/// <summary>
		/// Static and empty, shared by every CommonWellPatientMap instance.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>See base class.</summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>See base class.</summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("Person",
				new RelationInfo(Factory, typeof(Person), typeof(CommonWellPatient), "PersonUid", "PersonUid"));
			// In this link CommonWellPatient is the parent: the RelationInfo lists
			// CommonWellPatient first and CommonWellDocument second, joined on
			// CommonWellPatientUid, with Rule.None for both update and delete. It backs the
			// CommonWellDocumentRelation collection that CommonWellPatientBase creates with the
			// same rules.
			relationInfos.Add("CommonWellDocumentCommonWellPatient",
				new RelationInfo(Factory, typeof(CommonWellPatient), typeof(CommonWellDocument), "CommonWellPatientUid", "CommonWellPatientUid", Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>See base class.</summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>See base class.</summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// Defers to the base class when the configured concrete type is not CommonWellPatient;
			// otherwise builds the object from the row directly.
			if(ConcreteObjectType != ObjectType)
				return base.CreateInstance(row, context);

			return new CommonWellPatient(row, context);
		}

		/// <summary>See base class.</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("CommonWellPatientUid", typeof(System.Guid));
			col.Unique = true;
			// PersonUid and PatientId keep the DataColumn default of allowing nulls; their
			// required status is reported by IsRequired and checked by
			// CommonWellPatientBase.IsComplete.
			col = table.Columns.Add("PersonUid", typeof(System.Guid));
			col = table.Columns.Add("PatientId", typeof(String));
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["CommonWellPatientUid"] };
		}

		/// <summary>See base class.</summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only when none of that name exists and the other table is
			// present, so the link is made by whichever call first finds both tables.
			// CommonWellDocumentMap checks the same name,
			// CommonWellPatient*CommonWellDocument.CommonWellPatientUid, so only one of the two
			// maps adds it.
			if (table.DataSet.Relations["Person*CommonWellPatient.PersonUid"]==null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*CommonWellPatient.PersonUid",
        			table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["CommonWellPatient"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule=Rule.None;
				relation.ChildKeyConstraint.DeleteRule=Rule.None;
			}
			if (table.DataSet.Relations["CommonWellPatient*CommonWellDocument.CommonWellPatientUid"]==null && table.DataSet.Tables.Contains("CommonWellDocument"))
			{
				relation = table.DataSet.Relations.Add("CommonWellPatient*CommonWellDocument.CommonWellPatientUid",
        			table.DataSet.Tables["CommonWellPatient"].Columns["CommonWellPatientUid"], table.DataSet.Tables["CommonWellDocument"].Columns["CommonWellPatientUid"]);
				// Rule.None: changing or deleting a patient row does not cascade to its document
				// rows.
				relation.ChildKeyConstraint.UpdateRule=Rule.None;
				relation.ChildKeyConstraint.DeleteRule=Rule.None;
			}
		}


		/// <summary>See base class.</summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>See base class.</summary>
		public override bool IsRequired(string propName)
		{
			// The four required names are the columns without AllowDBNull in WriteBasicSchema, and
			// the same four that IsComplete in CommonWellPatientBase checks for DBNull. That base
			// class also sets UserDefined to 0 on new rows, so it starts filled.
			switch(propName)
			{
				case "CommonWellPatientUid": return true;
				case "PersonUid": return true;
				case "PatientId": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		
		/// <summary>See base class.</summary>
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 3 for UserDefined only; every other name gets -1.
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>See base class.</summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>See base class.</summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CommonWellPatientUid": return "UNIQUEIDENTIFIER";
				case "PersonUid": return "UNIQUEIDENTIFIER";
				// PatientId reports NVARCHAR, while the document table's DocumentId reports TEXT;
				// GetPropertyType gives String for both. Unknown names throw ApplicationException
				// here rather than falling back to the base class.
				case "PatientId": return "NVARCHAR";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>See base class.</summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CommonWellPatientUid": return typeof(System.Guid);
				case "PersonUid": return typeof(System.Guid);
				case "PatientId": return typeof(String);
				case "Notes": return typeof(String);
				case "UserDefined": return typeof(short);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>See base class.</summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only PersonUid maps to a RelationInfo. CommonWellPatientUid returns null even
				// though documents refer to it, since this table is the parent in that link.
				case "PersonUid": return new RelationInfo(Factory, typeof(Person), typeof(CommonWellPatient), "PersonUid", "PersonUid");
				default: return null;
			}
		}

		/// <summary>See base class.</summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            // Throws for every property name.
            throw new ApplicationException("Unable to find property " + propName);
		}

	}
}

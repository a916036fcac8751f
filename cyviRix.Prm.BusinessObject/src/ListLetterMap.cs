/*
 * Describes the ListLetter table to the Neo entity framework: its column names, its key, the type,
 * size and SQL type of each column, and its one link to AttachmentGroup. The static arrays are
 * what the properties hand out, and the per-name switch methods below list the same nine column
 * names. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links
 * this table to an AttachmentGroup table when both are in the same DataSet. GetRelationInfos and
 * GetPropertyRelationInfo describe that same link, with AttachmentGroupUid as the column on both
 * sides.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListLetterMap : EntityMap
	{
		/// <summary>
		/// Single key column. WriteBasicSchema also marks it unique and makes it the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "LetterUid" };
		/// <summary>
		/// Column names in the same order WriteBasicSchema adds them. HasColumn searches only this
		/// array, so a name missing here counts as absent even if the switch methods below know it.
		/// </summary>
		private static readonly string[] columns = new string[] { @"LetterUid", @"ExternalID", @"Name", @"Notes", @"Inactive", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"AttachmentGroupUid" };
		/// <summary>
		/// Property names, identical to the column names, so each property maps to a column of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { @"LetterUid", @"ExternalID", @"Name", @"Notes", @"Inactive", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"AttachmentGroupUid" };
		/// <summary>
		/// The only relation name. It must match the key that GetRelationInfos puts in its map.
		/// </summary>
		private static readonly string[] relations = new string[] { @"AttachmentGroup" };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, and ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed EntityObjectList&lt;ListLetter&gt;. A null input
		/// gives an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListLetter> aList = new EntityObjectList<ListLetter>();
			if (list != null)
				aList.AddRange(list);
			return aList;
		}

		public override Type ObjectType { get { return typeof(ListLetter); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListLetter>); } }
		public override string TableName { get { return @"ListLetter"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// All three Custom...Command flags are false for this table.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for any name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns (string uniqueIndex)
		{
			return null;
		} 

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a fresh one-entry map keyed by relation name. The RelationInfo names
		/// AttachmentGroup and ListLetter, with AttachmentGroupUid as the column on both sides, the
		/// same arguments GetPropertyRelationInfo uses.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary aMap = new Hashtable(1);
			aMap.Add(@"AttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetter), @"AttachmentGroupUid", @"AttachmentGroupUid"));
			return aMap;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, so new rows get a GUID key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Only the three string columns, LastModifiedByUid and AttachmentGroupUid set AllowDBNull
		/// explicitly. The four columns IsRequired reports as required leave it untouched.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn aCol;
			
			aCol = table.Columns.Add("LetterUid", typeof (System.Guid));
			// Setting the primary key below also makes ADO.NET require the column to be unique and
			// non-null.
			aCol.Unique = true;
			
			aCol = table.Columns.Add("ExternalID", typeof (System.String));
			aCol.AllowDBNull = true;
			
			aCol = table.Columns.Add("Name", typeof (System.String));
			aCol.AllowDBNull = true;
			
			aCol = table.Columns.Add("Notes", typeof (System.String));
			aCol.AllowDBNull = true;
			
			aCol = table.Columns.Add("Inactive", typeof (System.Boolean));
			
			aCol = table.Columns.Add("UserDefined", typeof (System.Int16));
			
			aCol = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			aCol.AllowDBNull = true;
			
			aCol = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			
			aCol = table.Columns.Add("AttachmentGroupUid", typeof (System.Guid));
			aCol.AllowDBNull = true;
			// Assigned last, once every column exists.
			table.PrimaryKey = new DataColumn[] { table.Columns["LetterUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Adds nothing if a relation with this name is already in the DataSet, so repeated
			// calls don't add a duplicate. Also adds nothing while no AttachmentGroup table is
			// present.
			if (table.DataSet.Relations["AttachmentGroup*ListLetter.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("AttachmentGroup"))
			{
				// AttachmentGroup.AttachmentGroupUid is the parent column and
				// ListLetter.AttachmentGroupUid the child column. The name joins the parent table,
				// the child table and the column.
				DataRelation aRel = table.DataSet.Relations.Add("AttachmentGroup*ListLetter.AttachmentGroupUid",
					table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"],
					table.DataSet.Tables["ListLetter"].Columns["AttachmentGroupUid"]);
				// Rule.None for update and delete means changing or removing an AttachmentGroup
				// row neither cascades to nor clears ListLetter rows.
				aRel.ChildKeyConstraint.UpdateRule = Rule.None;
				aRel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array. For example, "Name" returns true but
		/// "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string aCol in columns)
				if (aCol == propName)
					return true;
			return false;
		}
		/// <summary>
		/// Only these four names return true. Every other name, including unknown ones, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case @"LetterUid": { return true; }
				case @"Inactive": { return true; }
				case @"UserDefined": { return true; }
				case @"LastModifiedDate": { return true; }
				default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Only the two VARCHAR columns have a size. Every other name gets -1; for example Notes, a
		/// TEXT column, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case @"ExternalID": { return 25; }
				case @"Name": { return 100; }
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// UserDefined is the only column with a precision. Its value, 3, is the digit count of
		/// TINYINT values, which run from 0 to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case @"UserDefined": { return 3; }
				default: return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked UTC. Every other name, unknown ones included, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case @"LastModifiedDate": { return DateTimeBehavior.Utc; }
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike IsRequired or GetPropertyType, an unknown name here throws ApplicationException
		/// instead of falling back.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"LetterUid": { return @"UNIQUEIDENTIFIER"; }
				case @"ExternalID": { return @"VARCHAR"; }
				case @"Name": { return @"VARCHAR"; }
				case @"Notes": { return @"TEXT"; }
				case @"Inactive": { return @"BIT"; }
				// TINYINT here, while GetPropertyType and the schema use System.Int16 for the same
				// column.
				case @"UserDefined": { return @"TINYINT"; }
				case @"LastModifiedByUid": { return @"UNIQUEIDENTIFIER"; }
				case @"LastModifiedDate": { return @"DATETIME"; }
				case @"AttachmentGroupUid": { return @"UNIQUEIDENTIFIER"; }
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"LetterUid": { return typeof(System.Guid); }
				case @"ExternalID": { return typeof(System.String); }
				case @"Name": { return typeof(System.String); }
				case @"Notes": { return typeof(System.String); }
				case @"Inactive": { return typeof(System.Boolean); }
				case @"UserDefined": { return typeof(System.Int16); }
				case @"LastModifiedByUid": { return typeof(System.Guid); }
				case @"LastModifiedDate": { return typeof(System.DateTime); }
				case @"AttachmentGroupUid": { return typeof(System.Guid); }
				// Unknown names fall back to the base class lookup.
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos.
		/// Every name other than AttachmentGroupUid gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case @"AttachmentGroupUid": { return new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetter), @"AttachmentGroupUid", @"AttachmentGroupUid"); }
			}
			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name, including the nine mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

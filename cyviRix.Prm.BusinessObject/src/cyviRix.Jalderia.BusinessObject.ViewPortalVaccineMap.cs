/*
 * Describes the ViewPortalVaccine view to the Neo persistence layer: its table name, ten columns
 * with their .NET and SQL types, sizes and required flags, the single Guid key, and five parent
 * relations. WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links
 * that table to any parent tables already in the same DataSet. The relation data appears in four
 * places: the relations array, GetRelationInfos, GetPropertyRelationInfo and WriteRelations. A new
 * foreign key therefore has to be added to all four. The lookup methods switch on exact,
 * case-sensitive property names and treat unknown names differently: some return false or -1,
 * GetPropertyType defers to the base map, and GetPropertyTypeName throws.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every member returns a constant or one of the static arrays below, so all instances share
	/// the same array objects. A caller that changes an element of a returned array changes it for
	/// every map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPortalVaccineMap : EntityMap
	{
		/// <summary>
		/// Wraps any entity sequence in a new typed list. A null argument gives an empty list, not
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPortalVaccine> newList = new EntityObjectList<ViewPortalVaccine>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		public override Type ObjectType
		{
			get { return typeof(ViewPortalVaccine); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewPortalVaccine>); }
		}
		
		public override string TableName
		{
			get { return "ViewPortalVaccine"; }
		}
		
		public override string[]  PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[]  Columns
		{
			get { return columns; }
		}
		
		public override string[]  Attributes
		{
			get { return attributes; }
		}
		
		public override string[]  Relations
		{
			get { return relations; }
		}
		
		public override string[]  LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// True here, with IsUDFView false. The extendedProperties entry "IsUDFView" repeats the
		/// same value as text.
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
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[]  UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name. UniqueIndexes is empty, so there is no index to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Keys are the relation names from the relations array. Each RelationInfo gives the parent
		/// type, this view type, the parent column and the child column. For example, Patient links
		/// Patient.PersonUid to ViewPortalVaccine.PatientUid. The capacity 5 matches the five
		/// entries.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new Hashtable(5);
			dict.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ViewPortalVaccine), "PersonUid", "PatientUid"));
			dict.Add("VaccineAdmin", new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(ViewPortalVaccine), "VaccineAdminUid", "VaccineAdminUid"));
			dict.Add("Vaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(ViewPortalVaccine), "VaccineUid", "VaccineUid"));
			dict.Add("TypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(ViewPortalVaccine), "TypeofVaccineUid", "TypeofVaccineUid"));
			dict.Add("ImmunizationHistory", new RelationInfo(Factory, typeof(ImmunizationHistory), typeof(ViewPortalVaccine), "ImmunizationHistoryUid", "ImmunizationHistoryUid"));
			return dict;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Columns are added in the same order as the columns array. Only the four optional foreign
		/// keys and the two trailing optional columns set AllowDBNull explicitly.
		/// ViewPortalVaccineUid is made unique here and becomes the key at the end.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("ViewPortalVaccineUid", typeof(Guid));
			col.Unique = true;
			// ViewPortalVaccineUid cannot be DBNull.
			col = table.Columns.Add("PatientUid", typeof(Guid));
			// PatientUid cannot be DBNull.
			col = table.Columns.Add("VaccineAdminUid", typeof(Guid));
			col.AllowDBNull = true;
			// VaccineAdminUid can be DBNullable.
			col = table.Columns.Add("VaccineUid", typeof(Guid));
			col.AllowDBNull = true;
			// VaccineUid can be DBNullable.
			col = table.Columns.Add("TypeofVaccineUid", typeof(Guid));
			col.AllowDBNull = true;
			// TypeofVaccineUid can be DBNullable.
			col = table.Columns.Add("ImmunizationHistoryUid", typeof(Guid));
			col.AllowDBNull = true;
			// ImmunizationHistoryUid can be DBNullable.
			col = table.Columns.Add("DisplayOrder", typeof(Int32));
			// DisplayOrder cannot be DBNull.
			col = table.Columns.Add("VaccineName", typeof(String));
			// VaccineName cannot be DBNull.
			col = table.Columns.Add("TypeofVaccineName", typeof(String));
			// TypeofVaccineName can be DBNullable.
			col.AllowDBNull = true;
			// Stored as DateTime in the DataTable. GetPropertyType reports NeoDate for this
			// property, and GetPropertyTypeName reports DATE.
			col = table.Columns.Add("AdministeredDateTime", typeof(DateTime));
			// AdministeredDateTime can be DBNullable.
			col.AllowDBNull = true;
			// Runs last so every column already exists. ADO.NET also makes a key column unique and
			// non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewPortalVaccineUid"] };
		}
		/// <summary>
		/// Adds one DataRelation per parent. Each is named
		/// "ParentTable*ViewPortalVaccine.ChildColumn" and joins the parent's key column to the
		/// matching column of this view's table.
		/// </summary>
		protected override void  WriteRelations(DataTable table)
		{
			// The name check keeps a repeated call from adding a duplicate, which the Relations
			// collection rejects by name. The Tables.Contains check skips the link while the
			// parent table is not in the DataSet.
			if (table.DataSet.Relations["Patient*ViewPortalVaccine.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) 
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("Patient*ViewPortalVaccine.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ViewPortalVaccine"].Columns["PatientUid"]);
				// With Rule.None on the child key constraint, an update or delete of a parent row
				// is not carried over to the matching view rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListVaccineAdmin*ViewPortalVaccine.VaccineAdminUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdmin")) 
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListVaccineAdmin*ViewPortalVaccine.VaccineAdminUid", table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminUid"], table.DataSet.Tables["ViewPortalVaccine"].Columns["VaccineAdminUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListVaccine*ViewPortalVaccine.VaccineUid"] == null && table.DataSet.Tables.Contains("ListVaccine")) 
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListVaccine*ViewPortalVaccine.VaccineUid", table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["ViewPortalVaccine"].Columns["VaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListTypeofVaccine*ViewPortalVaccine.TypeofVaccineUid"] == null && table.DataSet.Tables.Contains("ListTypeofVaccine")) 
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ListTypeofVaccine*ViewPortalVaccine.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["ViewPortalVaccine"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ImmunizationHistory*ViewPortalVaccine.ImmunizationHistoryUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory")) 
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ImmunizationHistory*ViewPortalVaccine.ImmunizationHistoryUid", table.DataSet.Tables["ImmunizationHistory"].Columns["ImmunizationHistoryUid"], table.DataSet.Tables["ViewPortalVaccine"].Columns["ImmunizationHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive scan of the ten column names. For example, "patientuid" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// The four required names are the ones the schema comments mark as not DBNull. The
		/// nullable foreign keys, TypeofVaccineName, AdministeredDateTime and unknown names give
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ViewPortalVaccineUid":
					return true;
				case "PatientUid":
					return true;
				case "DisplayOrder":
					return true;
				case "VaccineName":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// No property is hidden. Every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Matches the empty largeProperties array. Every name gives false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Only the two string columns carry a length, 100 characters. Guids, the integer, the date
		/// and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "VaccineName":
					return 100;
				case "TypeofVaccineName":
					return 100;
			}
			return -1;
		}
		
		/// <summary>
		/// No column has a scale, and GetPropertyPrecision below likewise has no precision. Both
		/// return -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Returns None for every property, including AdministeredDateTime.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewPortalVaccineUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "VaccineAdminUid":
					return "UNIQUEIDENTIFIER";
				case "VaccineUid":
					return "UNIQUEIDENTIFIER";
				case "TypeofVaccineUid":
					return "UNIQUEIDENTIFIER";
				case "ImmunizationHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "VaccineName":
					return "VARCHAR";
				case "TypeofVaccineName":
					return "VARCHAR";
				case "AdministeredDateTime":
					return "DATE";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Listed names return the .NET type the entity exposes. Any other name is resolved by the
		/// base EntityMap.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ViewPortalVaccineUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "VaccineAdminUid":
					return typeof(Guid);
				case "VaccineUid":
					return typeof(Guid);
				case "TypeofVaccineUid":
					return typeof(Guid);
				case "ImmunizationHistoryUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "VaccineName":
					return typeof(String);
				case "TypeofVaccineName":
					return typeof(String);
				case "AdministeredDateTime":
					return typeof(NeoDate);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Keyed by the child foreign-key column rather than by relation name. For example,
		/// "PatientUid" gives the Patient relation with parent column PersonUid. Each call builds a
		/// new RelationInfo, and non-key properties return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(ViewPortalVaccine), "PersonUid", "PatientUid");
				case "VaccineAdminUid":
					return new RelationInfo(Factory, typeof(ListVaccineAdmin), typeof(ViewPortalVaccine), "VaccineAdminUid", "VaccineAdminUid");
				case "VaccineUid":
					return new RelationInfo(Factory, typeof(ListVaccine), typeof(ViewPortalVaccine), "VaccineUid", "VaccineUid");
				case "TypeofVaccineUid":
					return new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(ViewPortalVaccine), "TypeofVaccineUid", "TypeofVaccineUid");
				case "ImmunizationHistoryUid":
					return new RelationInfo(Factory, typeof(ImmunizationHistory), typeof(ViewPortalVaccine), "ImmunizationHistoryUid", "ImmunizationHistoryUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Throws for every name, so no property of this view has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		private static readonly string[] pkcolumns = {"ViewPortalVaccineUid"};
		/// <summary>
		/// Order matches the columns added in WriteBasicSchema. HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = {"ViewPortalVaccineUid", "PatientUid", "VaccineAdminUid", "VaccineUid", "TypeofVaccineUid", "ImmunizationHistoryUid", "DisplayOrder", "VaccineName", "TypeofVaccineName", "AdministeredDateTime"};
		/// <summary>
		/// Same names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = {"ViewPortalVaccineUid", "PatientUid", "VaccineAdminUid", "VaccineUid", "TypeofVaccineUid", "ImmunizationHistoryUid", "DisplayOrder", "VaccineName", "TypeofVaccineName", "AdministeredDateTime"};
		/// <summary>
		/// These names are the keys used in GetRelationInfos. VaccineAdmin, Vaccine and
		/// TypeofVaccine differ from their parent type names, which carry a List prefix.
		/// </summary>
		private static readonly string[] relations = {"Patient", "VaccineAdmin", "Vaccine", "TypeofVaccine", "ImmunizationHistory"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		/// <summary>
		/// StringDictionary treats keys case-insensitively, so "javaName" and "javaname" find the
		/// same entry.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
			{"IsUDFView", "false"},
			{"javaName", "ViewPortalVaccine"}
		};
		/// <summary>
		/// Null, like ClassMapColumn, so this map declares no class maps.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}

/*
 * Describes the VisitCoSign table to the Neo entity framework: its twelve columns, primary key,
 * SQL and CLR types, nullability and five named relations to Person, ProviderSignature, Visit and
 * ViewVisitNote. The static arrays back the override properties. WriteBasicSchema builds the
 * in-memory DataTable from the same column list, and WriteRelations then links that table to
 * parent tables already present in the DataSet, so it needs the columns to exist and the table to
 * sit in a DataSet. The per-property switches answer lookups by exact, case-sensitive property
 * name. Relation data appears twice, as the name-keyed table from GetRelationInfos and per
 * foreign-key column from GetPropertyRelationInfo, so a change to a foreign key touches both.
 */
using System;
using System.Collections;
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
	public class VisitCoSignMap : EntityMap
	{
		#region Fields
		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer returns the initializer used for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitCoSignUid"};
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds the columns. The properties
		/// return these static arrays themselves rather than copies, so every caller shares one
		/// instance of each array.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitCoSignUid", "VisitUid", "CosignUid", "CompletedUid", "CosignSignatureUid", "Inactive", "ForwardDate", "IsCompleted", "IsApproved", "IsMessage", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// Attribute names are identical to the column names, one property per column.
		/// </summary>
		private static readonly string[] attributes = new string[] {"VisitCoSignUid", "VisitUid", "CosignUid", "CompletedUid", "CosignSignatureUid", "Inactive", "ForwardDate", "IsCompleted", "IsApproved", "IsMessage", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These five names are the keys GetRelationInfos uses; ViewVisitNote has no case in
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {"Cosign", "Completed", "CosignSignature", "Visit", "ViewVisitNote"};
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as ClassMapColumn also is, so callers reading ClassMaps get null rather than an
		/// empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Public Methods
		/// <summary>
		/// Wraps any sequence of entities in a typed VisitCoSign list; a null sequence yields an
		/// empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitCoSign> eol = new EntityObjectList<VisitCoSign>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		#endregion

		#region Properties
		public override Type ObjectType
		{
			get { return typeof(VisitCoSign); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitCoSign>); }
		}
		
		public override string TableName
		{
			get { return "VisitCoSign"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		
		/// <summary>
		/// Builds a fresh Hashtable on every call, keyed by the names in the relations array. Each
		/// RelationInfo gives the parent type, child type, parent key column and child column.
		/// Cosign and Completed both point at Person but through different columns, so one
		/// VisitCoSign row can name two different people.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(5);
			map.Add("Cosign", new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CosignUid" ));
			map.Add("Completed", new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CompletedUid" ));
			map.Add("CosignSignature", new RelationInfo(Factory, typeof(ProviderSignature), typeof(VisitCoSign), "ProviderSignatureUid", "CosignSignatureUid" ));
			map.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitCoSign), "VisitUid", "VisitUid" ));
			// ViewVisitNote joins on VisitUid just as Visit does, so two relations share one child
			// column.
			map.Add("ViewVisitNote", new RelationInfo(Factory, typeof(ViewVisitNote), typeof(VisitCoSign), "VisitUid", "VisitUid" ));
			return map;
		}

		/// <summary>
		/// A new initializer object is returned on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, then sets the key. Only
		/// CosignSignatureUid, ForwardDate and LastModifiedByUid, the three that IsRequired reports
		/// as optional, are explicitly marked AllowDBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Build table
			DataColumn col;
			col = table.Columns.Add("VisitCoSignUid", typeof(System.Guid));
			// Setting PrimaryKey below also makes this column unique and non-null, as ADO.NET does
			// for any primary key column.
			col.Unique = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("CosignUid", typeof(System.Guid));
			col = table.Columns.Add("CompletedUid", typeof(System.Guid));
			col = table.Columns.Add("CosignSignatureUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("ForwardDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsCompleted", typeof(System.Boolean));
			// IsApproved is stored as Int16 (SMALLINT) rather than Boolean, so it holds a number
			// instead of true or false; GetPropertyPrecision reports 5 for it.
			col = table.Columns.Add("IsApproved", typeof(System.Int16));
			col = table.Columns.Add("IsMessage", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Set Primary Key
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitCoSignUid"]};
		}

		/// <summary>
		/// Adds one DataRelation per parent, named Parent*VisitCoSign.Column. Each block runs only
		/// when that name is not yet in the DataSet and the parent table is loaded, so repeat calls
		/// add nothing and a missing parent table just skips its relation. Every update rule is
		/// None.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The two Person relations are told apart only by the child column in their names.
			if ( table.DataSet.Relations["Person*VisitCoSign.CosignUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				DataRelation rel = table.DataSet.Relations.Add("Person*VisitCoSign.CosignUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["VisitCoSign"].Columns["CosignUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["Person*VisitCoSign.CompletedUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				DataRelation rel = table.DataSet.Relations.Add("Person*VisitCoSign.CompletedUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["VisitCoSign"].Columns["CompletedUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["ProviderSignature*VisitCoSign.CosignSignatureUid"] == null && table.DataSet.Tables.Contains("ProviderSignature"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ProviderSignature*VisitCoSign.CosignSignatureUid", table.DataSet.Tables["ProviderSignature"].Columns["ProviderSignatureUid"], table.DataSet.Tables["VisitCoSign"].Columns["CosignSignatureUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Only this relation cascades deletes: removing a Visit row from the DataSet removes
			// its VisitCoSign rows. The other four relations use Rule.None for deletes.
			if ( table.DataSet.Relations["Visit*VisitCoSign.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				DataRelation rel = table.DataSet.Relations.Add("Visit*VisitCoSign.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitCoSign"].Columns["VisitUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations["ViewVisitNote*VisitCoSign.VisitUid"] == null && table.DataSet.Tables.Contains("ViewVisitNote"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ViewVisitNote*VisitCoSign.VisitUid", table.DataSet.Tables["ViewVisitNote"].Columns["VisitUid"], table.DataSet.Tables["VisitCoSign"].Columns["VisitUid"] );
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#region Property Descriptors
		/// <summary>
		/// Case-sensitive check against the twelve column names. Relation names such as Visit
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch(propName)
			{
				#region VisitCoSignUid
				case "VisitCoSignUid":
					return true;
				#endregion
				#region VisitUid
				case "VisitUid":
					return true;
				#endregion
				#region CosignUid
				case "CosignUid":
					return true;
				#endregion
				#region CompletedUid
				case "CompletedUid":
					return true;
				#endregion
				#region CosignSignatureUid
				case "CosignSignatureUid":
					return true;
				#endregion
				#region Inactive
				case "Inactive":
					return true;
				#endregion
				#region ForwardDate
				case "ForwardDate":
					return true;
				#endregion
				#region IsCompleted
				case "IsCompleted":
					return true;
				#endregion
				#region IsApproved
				case "IsApproved":
					return true;
				#endregion
				#region IsMessage
				case "IsMessage":
					return true;
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return true;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return true;
				#endregion
			}
			return false;
		}

		/// <summary>
		/// Returns true for nine columns. The three nullable ones, CosignSignatureUid, ForwardDate
		/// and LastModifiedByUid, fall through to false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				#region VisitCoSignUid
				case "VisitCoSignUid":
					return true;
				#endregion
				#region VisitUid
				case "VisitUid":
					return true;
				#endregion
				#region CosignUid
				case "CosignUid":
					return true;
				#endregion
				#region CompletedUid
				case "CompletedUid":
					return true;
				#endregion
				#region Inactive
				case "Inactive":
					return true;
				#endregion
				#region IsCompleted
				case "IsCompleted":
					return true;
				#endregion
				#region IsApproved
				case "IsApproved":
					return true;
				#endregion
				#region IsMessage
				case "IsMessage":
					return true;
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return true;
				#endregion
			}
			return false;
		}
		
		/// <summary>
		/// The switch is empty, so no property is hidden. The large-property, max-size and scale
		/// methods below likewise answer false or -1 for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Only IsApproved has a precision. 5 is the digit count of a SQL SMALLINT, whose range is
		/// -32768 to 32767.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				#region IsApproved
				case "IsApproved": 
				{
					return 5;
				}
				#endregion
			}
			return -1;
		}
		
		/// <summary>
		/// The two date columns report DateOnly; every other name, unknown ones included, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				#region ForwardDate
				case "ForwardDate": 
				{
					return DateTimeBehavior.DateOnly;
				}
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate": 
				{
					return DateTimeBehavior.DateOnly;
				}
				#endregion
			}
			return DateTimeBehavior.None;
		}

				
		/// <summary>
		/// Returns SQL type names. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				#region VisitCoSignUid
				case "VisitCoSignUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region VisitUid
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region CosignUid
				case "CosignUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region CompletedUid
				case "CompletedUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region CosignSignatureUid
				case "CosignSignatureUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region Inactive
				case "Inactive":
					return "BIT";
				#endregion
				#region ForwardDate
				case "ForwardDate":
					return "DATETIME";
				#endregion
				#region IsCompleted
				case "IsCompleted":
					return "BIT";
				#endregion
				#region IsApproved
				case "IsApproved":
					return "SMALLINT";
				#endregion
				#region IsMessage
				case "IsMessage":
					return "BIT";
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return "DATETIME";
				#endregion
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
					
		/// <summary>
		/// The CLR types match those WriteBasicSchema uses; unknown names go to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				#region VisitCoSignUid
				case "VisitCoSignUid":
					return typeof(System.Guid);
				#endregion
				#region VisitUid
				case "VisitUid":
					return typeof(System.Guid);
				#endregion
				#region CosignUid
				case "CosignUid":
					return typeof(System.Guid);
				#endregion
				#region CompletedUid
				case "CompletedUid":
					return typeof(System.Guid);
				#endregion
				#region CosignSignatureUid
				case "CosignSignatureUid":
					return typeof(System.Guid);
				#endregion
				#region Inactive
				case "Inactive":
					return typeof(System.Boolean);
				#endregion
				#region ForwardDate
				case "ForwardDate":
					return typeof(System.DateTime);
				#endregion
				#region IsCompleted
				case "IsCompleted":
					return typeof(System.Boolean);
				#endregion
				#region IsApproved
				case "IsApproved":
					return typeof(System.Int16);
				#endregion
				#region IsMessage
				case "IsMessage":
					return typeof(System.Boolean);
				#endregion
				#region LastModifiedByUid
				case "LastModifiedByUid":
					return typeof(System.Guid);
				#endregion
				#region LastModifiedDate
				case "LastModifiedDate":
					return typeof(System.DateTime);
				#endregion
				default:
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Each call builds a new RelationInfo with the same arguments as the matching entry in
		/// GetRelationInfos. VisitUid maps to the Visit relation, so ViewVisitNote is reachable
		/// only by name, and non-foreign-key names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				#region CosignUid
				case "CosignUid":
					return new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CosignUid" );
				#endregion
				#region CompletedUid
				case "CompletedUid":
					return new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CompletedUid" );
				#endregion
				#region CosignSignatureUid
				case "CosignSignatureUid":
					return new RelationInfo(Factory, typeof(ProviderSignature), typeof(VisitCoSign), "ProviderSignatureUid", "CosignSignatureUid" );
				#endregion
				#region VisitUid
				case "VisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(VisitCoSign), "VisitUid", "VisitUid" );
				#endregion

			}
			return null;
		}
		
		/// <summary>
		/// No property has an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}

using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class serves as a base for the RelCaseAuthorizationDxProcRange table.
	/// !!! WARNING: DO NOT EDIT !!! 
	/// This class is auto-generated with a script from the original database
	/// schema and is kept up to sync all the time. Please place all modifications
	/// (such as specialized validation) in a separate class that inherits from this.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public	class	RelCaseAuthorizationDxProcRangeMap :	EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var newList = new EntityObjectList<RelCaseAuthorizationDxProcRange>();
			if (list != null) newList.AddRange(list);
			return newList;
		}			
		
		
		public override Type ObjectType { get { return typeof(RelCaseAuthorizationDxProcRange); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCaseAuthorizationDxProcRange>); } }
		public override string TableName { get { return "RelCaseAuthorizationDxProcRange"; } }
		


		private static readonly string[] pkcolumns = 
		{
			"RelCaseAuthorizationDxProcRangeUid",
		};

		private static readonly string[] columns = 
		{ 
			"RelCaseAuthorizationDxProcRangeUid",
			"RelCaseAuthorizationDxUid",
			"RelCaseAuthorizationProcRangeUid",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
		};
		private static readonly string[] attributes = 
		{ 
			"RelCaseAuthorizationDxProcRangeUid",
			"RelCaseAuthorizationDxUid",
			"RelCaseAuthorizationProcRangeUid",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
		};
		private static readonly string[] relations =
		{
			"RelCaseAuthorizationProcRange",
		};

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }


		private static readonly string[] uniqueindexes = new string[]{
		};
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[]{
		};
		public override string[] LargeProperties { get { return largeProperties; } }

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			IDictionary galleries = new Hashtable(1);
			galleries.Add("RelCaseAuthorizationProcRange", new RelationInfo(this.Factory, typeof(RelCaseAuthorizationProcRange), typeof(RelCaseAuthorizationDxProcRange), "RelCaseAuthorizationProcRangeUid", "RelCaseAuthorizationProcRangeUid"));
			return galleries;
		}
		
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelCaseAuthorizationDxProcRangeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("RelCaseAuthorizationDxUid", typeof(Guid));
			col = table.Columns.Add("RelCaseAuthorizationProcRangeUid", typeof(Guid));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{ table.Columns["RelCaseAuthorizationDxProcRangeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{

			if (table.DataSet.Relations["RelCaseAuthorizationProcRange*RelCaseAuthorizationDxProcRange.RelCaseAuthorizationProcRangeUid"] == null)
			{
				if (table.DataSet.Tables.Contains("RelCaseAuthorizationProcRange"))
				{
					DataRelation rel = table.DataSet.Relations.Add( "RelCaseAuthorizationProcRange*RelCaseAuthorizationDxProcRange.RelCaseAuthorizationProcRangeUid",
							table.DataSet.Tables["RelCaseAuthorizationProcRange"].Columns["RelCaseAuthorizationProcRangeUid"],
							table.DataSet.Tables["RelCaseAuthorizationDxProcRange"].Columns["RelCaseAuthorizationProcRangeUid"]);
					
						rel.ChildKeyConstraint.UpdateRule = Rule.None;
						rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns)
				if (colName == propName)
					return true;
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationDxProcRangeUid":
					return true;
				case "RelCaseAuthorizationDxUid":
					return true;
				case "RelCaseAuthorizationProcRangeUid":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}			

		/// <summary>
		/// Returns the maximum length of the specified property. Returns -1 if there
		/// is no length limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns whether property accepts dates as is or whether it should be forced to UTC.
		/// The value is one of the enumeration constants from DateTimeBehavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return	DateTimeBehavior.None;
				}
		}

		/// <summary>
		/// Returns the database type name for the corresponding property type.
		/// </summary>				
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationDxProcRangeUid":
					return "UNIQUEIDENTIFIER";
				case "RelCaseAuthorizationDxUid":
					return "UNIQUEIDENTIFIER";
				case "RelCaseAuthorizationProcRangeUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the type corresponding to the property name.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelCaseAuthorizationDxProcRangeUid":
					return typeof(Guid);
				case "RelCaseAuthorizationDxUid":
					return typeof(Guid);
				case "RelCaseAuthorizationProcRangeUid":
					return typeof(Guid);
				case "Inactive":
					return typeof(Boolean);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "RelCaseAuthorizationProcRangeUid":
					return new RelationInfo(Factory, typeof(RelCaseAuthorizationProcRange), typeof(RelCaseAuthorizationDxProcRange), "RelCaseAuthorizationProcRangeUid", "RelCaseAuthorizationProcRangeUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}

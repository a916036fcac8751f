/*
 * Describes how RelAnswerGroupAnswer maps to its database table and to an in-memory DataTable. It
 * covers column and attribute names, the Guid primary key, SQL and .NET types, required columns,
 * precision and the two foreign-key relations to ListAnswer and ListAnswerGroup. The schema
 * methods add the columns, primary key and parent relations to a DataTable, while the per-property
 * switches answer metadata questions by property name. All name lists are static and shared by
 * every map instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Newtonsoft.Json;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This implements the RelAnswerGroupAnswer Entity Map
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAnswerGroupAnswerMap : EntityMap
	{
        private static readonly string[] pkcolumns = new string[] { "RelAnswerGroupAnswerUid" };
        /// <summary>
        /// The same nine names serve as columns and attributes; HasColumn scans this array, so
        /// adding a column means updating it together with the switches below.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelAnswerGroupAnswerUid", "AnswerGroupUid", "AnswerUid", "UserDefined", "DisplayOrder", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "RelAnswerGroupAnswerUid", "AnswerGroupUid", "AnswerUid", "UserDefined", "DisplayOrder", "ClinicCenterOverride", "ProviderOverride", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names match the keys built in GetRelationInfos and the AddRelation calls in the
        /// entity constructor.
        /// </summary>
        private static readonly string[] relations = new string[] { "Answer", "AnswerGroup" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelAnswerGroupAnswer> l = new EntityObjectList<RelAnswerGroupAnswer>();
            if (list != null)
                l.AddRange(list);
            return l;
        }
        public override Type ObjectType
        {
            get { return typeof(RelAnswerGroupAnswer); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelAnswerGroupAnswer>); }
        }

        public override string TableName
        {
            get { return "RelAnswerGroupAnswer"; }
        }

        public override IPkInitializer GetPkInitializer()
        {
            // New objects get a Guid key, consistent with the Guid primary-key column.
            return new NewGuidPkInitializer();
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

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Each relation joins a parent key column to the same-named foreign-key column here,
            // for example ListAnswer.AnswerUid to RelAnswerGroupAnswer.AnswerUid.
            IDictionary relationInfos = new Hashtable(2);
            relationInfos.Add("Answer", 
                    new RelationInfo(Factory,
                        typeof(ListAnswer), 
                        typeof(RelAnswerGroupAnswer),
                        "AnswerUid","AnswerUid"));
            relationInfos.Add("AnswerGroup", 
                    new RelationInfo(Factory,
                        typeof(ListAnswerGroup), 
                        typeof(RelAnswerGroupAnswer),
                        "AnswerGroupUid","AnswerGroupUid"));
            return relationInfos;
        }


        public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
	
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are defined, so every name returns null.
			return null;
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
	
            // Only the key column is marked unique, and it becomes the table's primary key at the
            // end.
            col = table.Columns.Add("RelAnswerGroupAnswerUid",typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("AnswerGroupUid",typeof(Guid));
            col = table.Columns.Add("AnswerUid",typeof(Guid));
            col = table.Columns.Add("UserDefined",typeof(Int16));
            col = table.Columns.Add("DisplayOrder",typeof(Int32));
            // The override XML is held as a plain string column; the entity turns it into a
            // KdbOverride object.
            col = table.Columns.Add("ClinicCenterOverride",typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderOverride",typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid",typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate",typeof(DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["RelAnswerGroupAnswerUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;

			// A relation is added only if it is not already in the DataSet and the parent table is
			// present, so a repeat call, or a call before ListAnswer is loaded, adds nothing.
			if (table.DataSet.Relations["ListAnswer*RelAnswerGroupAnswer.AnswerUid"] == null && table.DataSet.Tables.Contains("ListAnswer"))
			{
				dr = table.DataSet.Relations.Add(
					"ListAnswer*RelAnswerGroupAnswer.AnswerUid", 
					table.DataSet.Tables["ListAnswer"].Columns["AnswerUid"], 
					table.DataSet.Tables["RelAnswerGroupAnswer"].Columns["AnswerUid"]
				);
				// Rule.None means updating or deleting a parent ListAnswer row does not cascade to
				// these link rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListAnswerGroup*RelAnswerGroupAnswer.AnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListAnswerGroup"))
			{
				dr = table.DataSet.Relations.Add(
					"ListAnswerGroup*RelAnswerGroupAnswer.AnswerGroupUid", 
					table.DataSet.Tables["ListAnswerGroup"].Columns["AnswerGroupUid"], 
					table.DataSet.Tables["RelAnswerGroupAnswer"].Columns["AnswerGroupUid"]
				);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Case-sensitive linear scan over the nine column names; relation names such as Answer
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Six required columns; the two override columns and LastModifiedByUid are optional,
		/// matching their AllowDBNull settings in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelAnswerGroupAnswerUid" :
					return true;
				case "AnswerGroupUid" :
					return true;
				case "AnswerUid" :
					return true;
				case "UserDefined" :
					return true;
				case "DisplayOrder" :
					return true;
				case "LastModifiedDate" :
					return true;
				default :
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default :
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision 3 goes with the TINYINT column type and 10 with the INTEGER type given
				// in GetPropertyTypeName.
				case "UserDefined" :
					return 3;
				case "DisplayOrder" :
					return 10;
				default :
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" :
					// Local pairs with the entity's getter, which converts the stored UTC value to
					// local time.
					return Neo.Core.DateTimeBehavior.Local;
				default :
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			switch (propName)
			{				
				case "RelAnswerGroupAnswerUid" :
					return "UNIQUEIDENTIFIER";
				case "AnswerGroupUid" :
					return "UNIQUEIDENTIFIER";
				case "AnswerUid" :
					return "UNIQUEIDENTIFIER";
				case "UserDefined" :
					// Stored as TINYINT but exposed as Int16, which holds the full 0 to 255 range.
					return "TINYINT";
				case "DisplayOrder" :
					return "INTEGER";
				case "ClinicCenterOverride" :
					return "XML";
				case "ProviderOverride" :
					return "XML";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";
				default :
					throw new ApplicationException("Unable to find property " + propName);					
			}
		}
        
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{				
				case "RelAnswerGroupAnswerUid" :
					return typeof(Guid);
				case "AnswerGroupUid" :
					return typeof(Guid);
				case "AnswerUid" :
					return typeof(Guid);
				case "UserDefined" :
					return typeof(Int16);
				case "DisplayOrder" :
					return typeof(Int32);
				case "ClinicCenterOverride" :
					return typeof(KdbOverride);
				case "ProviderOverride" :
					return typeof(KdbOverride);
				case "LastModifiedByUid" :
					return typeof(Guid);
				case "LastModifiedDate" :
					return typeof(DateTime);
				default :
					return base.GetPropertyType(propName);
			}
		}
        
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{				
                // Builds a new RelationInfo on each call with the same arguments as
                // GetRelationInfos, but keyed by foreign-key property rather than relation name;
                // other properties return null.
                case "AnswerUid" :
                    return new RelationInfo(Factory,
                        typeof(ListAnswer),
                        typeof(RelAnswerGroupAnswer),
                        "AnswerUid","AnswerUid");
                case "AnswerGroupUid" :
                    return new RelationInfo(Factory,
                        typeof(ListAnswerGroup),
                        typeof(RelAnswerGroupAnswer),
                        "AnswerGroupUid","AnswerGroupUid");
				default :
		            return null;
			}
		}


		public override string GetXmlPropertyRootName(string propName)
		{
			// Only the two XML properties have a root name; any other name throws.
			switch (propName)
			{
				case "ClinicCenterOverride" :
					return KdbOverrideBase.RootName;
				case "ProviderOverride" :
					return KdbOverrideBase.RootName;
				default :
					throw new ApplicationException("Unable to find property " + propName);					
			}
		}

	}
}

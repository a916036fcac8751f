/*
 * Maps the ListObservationGroup entity onto a nine-column table keyed by ObservationGroupUid, with
 * three child relations, and gives typed lookups over it. The factory passes each call to the
 * untyped ObjectFactoryTable base or to its Context, then casts the result to ListObservationGroup
 * or its list type. The map answers metadata queries through EntityMap overrides: columns, SQL and
 * CLR types, required flags, sizes and relation rules. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations links it to any child tables already in the same DataSet.
 * All map metadata sits in static readonly fields shared by every instance.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    #region ListObservationGroup ObjectFactory

    /// <summary>
    /// Each method casts the untyped base result. A null result stays null, while an object of
    /// another type throws InvalidCastException.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationGroupFactory : ObjectFactoryTable<ListObservationGroup>
    {
        public ListObservationGroupFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The Guid is boxed as the lookup key because the table has the single key column
        /// ObservationGroupUid.
        /// </summary>
        public ListObservationGroup CreateObject(Guid pkvalue)
        {
            return (ListObservationGroup) base.CreateObject((object) pkvalue);
        }

        /// <summary>
        /// Delegates to ReloadObject with the boxed key rather than to any replace operation.
        /// </summary>
        public ListObservationGroup ReplaceObject(Guid arg0)
        {
            return (ListObservationGroup) base.ReloadObject((object) arg0);
        }
        public ListObservationGroup FindObject(Guid arg0)
        {
            return (ListObservationGroup) base.FindObject((object) arg0);
        }

        
		public IEntityObjectList<ListObservationGroup> Find(Qualifier q)
        {
            return (IEntityObjectList<ListObservationGroup>) base.Find(q);
        }
        
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same lookup as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListObservationGroup> Find(string qualifierFormat, params object[] parameters)
        {
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);	
                return (IEntityObjectList<ListObservationGroup>) base.Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure, passing args on in the
		/// given order.
		/// </summary>
		public IEntityObjectList<ListObservationGroup> FetchEntityList(string sSPName, params object[] args) 
        {
			return (IEntityObjectList<ListObservationGroup>) base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<ListObservationGroup> FindAllObjects()
		{
			return (IEntityObjectList<ListObservationGroup>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context instead of the factory base, unlike the other list lookups here.
		/// </summary>
		public IEntityObjectList<ListObservationGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<ListObservationGroup>) Context.ReplaceEntityList(sSPName, args);
        }
                
		/// <summary>
		/// Formats the qualifier the same way as Find, and passes limit unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListObservationGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q=Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListObservationGroup>) base.FindWithLimit(limit, q);
		}
	}

	#endregion	// ListObservationGroup ObjectFactory

	#region ListObservationGroup EntityMap

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationGroupMap : EntityMap
    {
		/// <summary>
		/// Must stay in step with the PrimaryKey set in WriteBasicSchema and with the Guid key type
		/// the factory methods take.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ObservationGroupUid"};

		/// <summary>
		/// HasColumn scans this array. Its order matches the order in which WriteBasicSchema adds
		/// the columns.
		/// </summary>
		private static readonly string[] columns = new string[] {"ObservationGroupUid", "ExternalID", "Inactive", "Name", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};

		private static readonly string[] attributes = new string[] {"ObservationGroupUid", "ExternalID", "Inactive", "Name", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};

		/// <summary>
		/// Each name here is also a key in GetRelationInfos, so adding a relation means editing
		/// both.
		/// </summary>
		private static readonly string[] relations = new string[] {"ListObservationDefaultSettingObservationGroup", "RelObservationGroupObservationObservationGroup", "RelObservationViewOptionObservationGroupObservationGroup"};

		
		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// A null input gives an empty typed list, not null, so callers can always enumerate the
		/// result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListObservationGroup> l = new EntityObjectList<ListObservationGroup>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ListObservationGroup);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListObservationGroup>);
			}
		}

		public override string TableName
		{
			get
			{
				return @"ListObservationGroup";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Both fields are static and shared by all map instances. extendedProperties starts empty,
		/// and classMaps is null, as ClassMapColumn is.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		#region custom update sprocs
		#endregion	// custom update sprocs

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		#region custom insert sprocs
		#endregion	// custom insert sprocs

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		#region custom delete sprocs
		#endregion	// custom delete sprocs

		public override string DatabaseSuffix
		{
			get
			{
				return @"";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name, including names not in the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
				return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

        /// <summary>
        /// The capacity of 3 matches the three relations. Hashtable.Add throws ArgumentException on
        /// a duplicate key, so each name may appear once. The last argument is Cascade for the two
        /// Rel tables and None for ListObservationDefaultSetting, matching the DeleteRule values in
        /// WriteRelations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(3);

			relationInfos.Add("ListObservationDefaultSettingObservationGroup", new RelationInfo(Factory, typeof(ListObservationGroup), typeof(ListObservationDefaultSetting), "ObservationGroupUid", "ObservationGroupUid", Rule.None, Rule.None));
			relationInfos.Add("RelObservationGroupObservationObservationGroup", new RelationInfo(Factory, typeof(ListObservationGroup), typeof(RelObservationGroupObservation), "ObservationGroupUid", "ObservationGroupUid", Rule.None, Rule.Cascade));
				relationInfos.Add("RelObservationViewOptionObservationGroupObservationGroup", new RelationInfo(Factory, typeof(ListObservationGroup), typeof(RelObservationViewOptionObservationGroup), "ObservationGroupUid", "ObservationGroupUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

        /// <summary>
        /// Returns a NewGuidPkInitializer for the Guid key column.
        /// </summary>
        public override IPkInitializer	GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. AllowDBNull is set true only for
		/// ExternalID, Notes and LastModifiedByUid, the three names IsRequired reports as not
		/// required. Assigning PrimaryKey afterwards also makes ObservationGroupUid unique and
		/// non-null in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ObservationGroupUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(short));

			table.PrimaryKey = new DataColumn[] {table.Columns["ObservationGroupUid"]};
		}

		
		/// <summary>
		/// Needs table.DataSet to be non-null, or the first lookup throws NullReferenceException.
		/// The parent is fetched by the name ListObservationGroup rather than through the table
		/// argument, so the table must carry that name. Each relation is added only if it is
		/// missing and its child table is present. Calling this again after more child tables load
		/// adds only the new relations, and never a duplicate.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			if (table.DataSet.Relations["ListObservationGroup*ListObservationDefaultSetting.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("ListObservationDefaultSetting"))
			{
				relation = table.DataSet.Relations.Add("ListObservationGroup*ListObservationDefaultSetting.ObservationGroupUid", table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"], table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationGroupUid"]);
				// UpdateRule None means a key change is not carried to child rows. DeleteRule None
				// here differs from the Cascade used for the two Rel tables below.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListObservationGroup*RelObservationGroupObservation.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("RelObservationGroupObservation"))
			{
				relation = table.DataSet.Relations.Add("ListObservationGroup*RelObservationGroupObservation.ObservationGroupUid", table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["ObservationGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Cascade, deleting a group row in the DataSet also deletes its
				// RelObservationGroupObservation rows that share the same ObservationGroupUid.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListObservationGroup*RelObservationViewOptionObservationGroup.ObservationGroupUid"] == null && table.DataSet.Tables.Contains("RelObservationViewOptionObservationGroup"))
			{
				relation = table.DataSet.Relations.Add("ListObservationGroup*RelObservationViewOptionObservationGroup.ObservationGroupUid", table.DataSet.Tables["ListObservationGroup"].Columns["ObservationGroupUid"], table.DataSet.Tables["RelObservationViewOptionObservationGroup"].Columns["ObservationGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear scan with ordinal, case-sensitive string equality. For example, "name" returns
		/// false while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
        {
            foreach(string p in columns)
                if (p == propName)
					return true;

            return false;
        }

        /// <summary>
        /// Six of the nine columns are required. ExternalID, Notes, LastModifiedByUid and any
        /// unknown name fall to default and return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "ObservationGroupUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the two VARCHAR columns have a size: ExternalID 25 and Name 100. Notes, typed TEXT,
        /// returns -1 like every other name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// DisplayOrder reports 10 and UserDefined reports 3, matching its TINYINT type name below.
        /// Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so the result is the same for every
        /// property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.None;
            else
                return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType below falls
        /// back to the base class for unknown names.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ObservationGroupUid":
					return "UNIQUEIDENTIFIER";
                case "ExternalID":
					return "VARCHAR";
                case "Inactive":
					return "BIT";
                case "Name":
					return "VARCHAR";
                case "DisplayOrder":
					return "INTEGER";
                case "Notes":
					return "TEXT";
                case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
					return "DATETIME";
                case "UserDefined":
					return "TINYINT";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The CLR types match those passed to Columns.Add in WriteBasicSchema, including short for
        /// UserDefined.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "ObservationGroupUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(int);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "UserDefined":
                    return typeof(short);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every property, including the key column named in GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, even names in the columns array.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
	#endregion	// ListObservationGroup EntityMap
}

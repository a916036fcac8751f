/*
 * Describes the ViewUserDefinedControlGroup view as fixed metadata: six columns with a Guid key,
 * two bool flags and three strings, and no relations. The overridden properties expose static name
 * arrays, and WriteBasicSchema builds the matching DataTable columns. The required set (the key,
 * Name, Immunization and Inactive) appears in IsRequired and again in the entity's IsComplete, so
 * both places must change together. Column names are repeated in columns, attributes and every
 * per-property switch.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewUserDefinedControlGroup entities

	#region ViewUserDefinedControlGroupMap

	/// <summary>
	/// Provides the metadata for ViewUserDefinedControlGroup objects.
	/// The methods in this class are typically used by internal services so you
	/// shouldn't have to make direct use of it.  You should instead use an
	/// instance of ViewUserDefinedControlGroup (eg: <see cref="ViewUserDefinedControlGroup"/>) which provides
	/// an object oriented layer on top of this metadata.  Any direct calls to this class
	/// should take into account potential performance penalties.
	///
	/// This class is derived from the EntityMap class.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedControlGroupMap : EntityMap
	{
		#region Public Properties

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewUserDefinedControlGroup> aEntityList = new EntityObjectList<ViewUserDefinedControlGroup>();
            if (list != null) aEntityList.AddRange(list);
            return aEntityList;
        }

		public override Type ObjectType
		{
			get
			{
				return typeof (ViewUserDefinedControlGroup);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof (EntityObjectList<ViewUserDefinedControlGroup>);
			}
		}

        public override string TableName
        {
            get { return @"ViewUserDefinedControlGroup"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps; /* will probably be overriden by subtypes */
			}
		}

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
            get { return @""; }
        }

		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
            get 
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
		    get { return extendedProperties; }
        }

        #endregion Public Properties

        #region Public Methods

        protected override IDictionary GetRelationInfos()
        {
            // The relation table is empty, which fits the empty relations array and
            // GetPropertyRelationInfo returning null for every name.
            IDictionary dict = new Hashtable(0);
                    return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array. Only ExternalID and Notes are set
        /// to allow DBNull explicitly. Name, Immunization and Inactive keep the DataColumn default,
        /// which also allows DBNull, so their required status is reported only through IsRequired
        /// and IsComplete.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add(@"UserDefinedControlGroupUid", typeof(Guid));
            col.Unique = true;

            col = table.Columns.Add(@"ExternalID", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"Name", typeof(string));

            col = table.Columns.Add(@"Notes", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"Immunization", typeof(bool));

            col = table.Columns.Add(@"Inactive", typeof(bool));

            // Assigning PrimaryKey makes the key column disallow DBNull. Nothing resets that
            // afterwards, so the key stays non-nullable.
            table.PrimaryKey = new DataColumn[] { table.Columns[@"UserDefinedControlGroupUid"] };
        }

        public override bool HasColumn(string propName)
        {
            // This is an ordinal, case-sensitive scan of columns: "Name" matches, but "name" does
            // not.
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
			// Exactly four names return true: the key, Name, Immunization and Inactive.
			// ExternalID, Notes and unknown names return false.
			switch (propName)
			{
				case "UserDefinedControlGroupUid":
					return true;
				case "Name":
					return true;
				case "Immunization":
					return true;
				case "Inactive":
					return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// ExternalID is limited to 25 and Name to 100. Notes, which is TEXT, gets -1 like the
			// bool and Guid columns and unknown names.
			switch (propName)
			{
				case "ExternalID":
				    return 25;
				case "Name":
				    return 100;
			}
			return -1;
		}

        public override int GetPropertyScale(string propName)
        {
            // The switch has no cases, so scale, and precision below, are -1 for every name.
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

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// No column is date-typed, so every name gets DateTimeBehavior.None.
			switch (propName)
			{
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Notes maps to TEXT while the other two strings map to VARCHAR; any name not listed
			// throws ApplicationException.
			switch (propName)
			{
			case "UserDefinedControlGroupUid":
				return "UNIQUEIDENTIFIER"; 

			case "ExternalID":
				return "VARCHAR"; 

			case "Name":
				return "VARCHAR"; 

			case "Notes":
				return "TEXT"; 

			case "Immunization":
				return "BIT"; 

			case "Inactive":
				return "BIT"; 
          	}
			throw new ApplicationException(@"Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			// An unrecognized name goes to base.GetPropertyType instead of throwing, unlike
			// GetPropertyTypeName.
			switch (propName)
			{
			case "UserDefinedControlGroupUid":
				return typeof(System.Guid); 

			case "ExternalID":
				return typeof(System.String); 

			case "Name":
				return typeof(System.String); 

			case "Notes":
				return typeof(System.String); 

			case "Immunization":
				return typeof(System.Boolean); 

			case "Inactive":
				return typeof(System.Boolean); 
          	}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// The switch has no cases, so every name returns null.
			switch (propName)
			{
			}
			return null;
		}

        public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property has an XML root name.
			throw new ApplicationException(@"Unable to find property " + propName);
		}

		#endregion Public Methods

        private static readonly string[] pkcolumns = new string[] {
			"UserDefinedControlGroupUid"};

        /// <summary>
        /// The names and their order match the columns WriteBasicSchema adds; HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"UserDefinedControlGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"Immunization",
			"Inactive"};

        /// <summary>
        /// This holds the same list as columns, and the two must change together.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"UserDefinedControlGroupUid",
			"ExternalID",
			"Name",
			"Notes",
			"Immunization",
			"Inactive"};

        /// <summary>
        /// The empty array fits GetRelationInfos returning an empty table.
        /// </summary>
        private static readonly string[] relations = new string[] {};

        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[] {};

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// ClassMaps returns this null value, and ClassMapColumn is null too.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;
    }

	#endregion ViewUserDefinedControlGroupMap
	#endregion
}

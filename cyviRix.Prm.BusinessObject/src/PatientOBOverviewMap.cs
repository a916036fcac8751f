using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for table <c>PatientOBOverview</c>.
	/// </summary>
	/// <remarks>
	/// This object is generated. To make modifications, see the
	/// instructions at the top of the file.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class PatientOBOverviewMap : EntityMap
	{
		#region Methods

		/// <summary>
		/// Get a new entity object collection.
		/// </summary>
		/// <param name="list">List of entities to insert</param>
		/// <returns>
		/// This method returns an object implementing the <see cref="IEntityObjectList"/>
		/// interface, which has the entities from the specified <paramref name="list"/>.
		/// </returns>
		public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list rather than an exception.
			var lo = new EntityObjectList<PatientOBOverview>();
			if (list != null)
				lo.AddRange (list);
			return lo;
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// Type of the entity object returned by the class map.
		/// This type will be a <see cref="EntityObject"/>.
		/// </summary>
		public override Type ObjectType { get { return typeof(PatientOBOverview); } }

		/// <summary>
		/// Type of an list of the entity object returned by the class map.
		/// This type will subclass <see cref="EntityObjectList"/>.
		/// </summary>
		/// <remarks>
		/// This type can be used to determine the actual type returned from the
		/// <see cref="CreateEntityList"/> method.
		/// </remarks>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PatientOBOverview>); } }

		/// <summary>
		/// TableName: PatientOBOverview
		/// </summary>
		public override string TableName { get { return "PatientOBOverview"; } }
		/// <summary>
		/// Gets an unsorted string array of table primary keys.
		/// </summary>
		public override string[] PrimaryKeyColumns 
		{ 
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets an unsorted string array of table columns.
		/// </summary>
		public override string[] Columns 
		{ 
			get { return columns; }
		}

		/// <summary>
		/// Gets an unsorted string array of additional properties attributes.
		/// </summary>
		public override string[] Attributes
		{ 
			get { return attributes; }
		}

		/// <summary>
		/// Gets an unsorted string array of relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets an unsorted string array of large properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Gets a dictionary of class map types.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Gets whether this mapped object is a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether this mapped object is a view with user defined fields.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}


		/// <summary>
		/// Gets whether this mapped object has a custom updated command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether this mapped object has a custom inserted command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets whether this mapped object has a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the database suffix. This will be null if the table
		/// exists in the default database.
		/// </summary>
		public override string DatabaseSuffix
		{
			// The empty string stands for the default database; the summary mentions null, but
			// this map returns "".
			get { return ""; }
		}

		/// <summary>
		/// Gets the property used for class mapping.
		/// </summary>
		/// <remarks>
		/// For objects that are not mapped to multiple classes, this
		/// property will be null.
		/// </remarks>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets a list of unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the columns associated with an unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index</param>
		/// <returns>
		/// This method returns an unsorted array of columns for the specified unique
		/// index; null if the index name is not found.
		/// </returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			// The uniqueindexes array is empty, so no index name can match and the result is
			// always null.
			return null;
		}

		/// <summary>
		/// Gets the extended properties collection for the object
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Get the relation infos for this EntityMap.
		/// </summary>
		/// <returns>
		/// This method returns a IDictionary of RelationInfo
		/// objects keyed by the name of the property.
		/// </returns>
		protected override IDictionary GetRelationInfos () 
		{
			IDictionary dict = new Hashtable(1);

			// Links Patient.PersonUid (parent) to PatientOBOverview.PatientUid (child); keep this
			// in step with GetPropertyRelationInfo and WriteRelations, which repeat the same
			// columns.
			dict.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientOBOverview), "PersonUid", "PatientUid")); 
			return dict;
		}

		/// <summary>
		/// Get the PK generator for this mapped object.
		/// </summary>
		/// <returns>
		/// This method returns an object implementing the
		/// <see cref="IPkInitializer">IPkInitializer</see> interface.
		/// </returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write the schema for this EntityMap.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema (DataTable table)
		{
			DataColumn col;
			// Unique is set so the DataTable rejects a duplicate PatientOBOverviewUid before it
			// reaches the database.
			col = table.Columns.Add ("PatientOBOverviewUid", typeof(System.Guid));
			col.Unique = true;

			// PatientUid and LastModifiedDate keep the DataColumn default AllowDBNull of true
			// here; that they are required is enforced only through IsRequired.
			col = table.Columns.Add ("PatientUid", typeof(System.Guid));

			// The count columns are SMALLINT, Int16, so each holds -32768 to 32767; precision 5
			// below is the digit count of that range.
			col = table.Columns.Add ("NumPara", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumPreg", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumFullTerm", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumPremature", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumIA", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumSA", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumEctopics", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumMultipleBirth", typeof(System.Int16));
			col.AllowDBNull = true;

			col = table.Columns.Add ("NumLiving", typeof(System.Int16));
			col.AllowDBNull = true;

			// ActiveDate and InactiveDate are DATE in SQL and NeoDate as properties, so any time
			// part is not carried.
			col = table.Columns.Add ("ActiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add ("InactiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = table.Columns.Add ("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// LastModifiedDate is the only column stored as UTC, per GetPropertyDateTimeBehavior;
			// all other dates are Unspecified.
			col = table.Columns.Add ("LastModifiedDate", typeof(System.DateTime));

			// The primary key is the single Guid column, matching pkcolumns; its values come from
			// the NewGuidPkInitializer returned above.
			table.PrimaryKey = new DataColumn[] {table.Columns["PatientOBOverviewUid"]};
		}
		/// <summary>
		/// Write the relations for this mapped object.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations (DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations ["Patient*PatientOBOverview.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*PatientOBOverview.PatientUid",table.DataSet.Tables["Patient"].Columns["PersonUid"],table.DataSet.Tables["PatientOBOverview"].Columns["PatientUid"]);
				// Rule.None means updating or deleting a Patient row never cascades to or nulls
				// these rows in the in-memory DataSet.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region ClassMap members
		/// <summary>
		/// Tests whether the mapped object has the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns true if this mapped object has the
		/// specified property name; false otherwise.
		/// </returns>
		public override bool HasColumn (string propName)
		{
			// A linear, case-sensitive scan; with fifteen columns this costs at most fifteen
			// string comparisons.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Tests whether a specified property can be set to null.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns true if the specified property can not be set
		/// to null; false otherwise.
		/// </returns>
		public override bool IsRequired (string propName)
		{
			// These three columns must never be null; every other column, including every count,
			// may be left empty.
			switch (propName)
			{
				case "PatientOBOverviewUid": return true;
				case "PatientUid": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// Tests whether a specified property is hidden.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns true if the specified property is hidden;
		/// false otherwise.
		/// </returns>
		public override bool IsHidden (string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Tests where the specified property is a large property.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns true if the specified property is a large property;
		/// false otherwise.  A large property is typically excluded from bulk
		/// data retrievals.
		/// </returns>
		public override bool IsLargeProperty (string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Get the maximum value of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns the maximum length of this property; -1 if
		/// this information is not available.
		/// </returns>
		public override int GetPropertyMaxSize (string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Get the scale of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property to text</param>
		/// <returns>
		/// This method returns the scale (number of decimal places) of the
		/// property; -1 if this informaiton is not available.
		/// </returns>
		public override int GetPropertyScale (string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Get the precision of the specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>
		/// This method returns the precision (number of digits) of the
		/// the property; -1 if this information is not available.
		/// </returns>
		public override int GetPropertyPrecision (string propName)
		{
			switch (propName)
			{
				case "NumPara": return 5;
				case "NumPreg": return 5;
				case "NumFullTerm": return 5;
				case "NumPremature": return 5;
				case "NumIA": return 5;
				case "NumSA": return 5;
				case "NumEctopics": return 5;
				case "NumMultipleBirth": return 5;
				case "NumLiving": return 5;
			}
			return -1;
		}

		/// <summary>
		/// Tests whether a property supports time.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns enumerated value indicating how a DateTime
		/// value should be stored.
		/// </returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Tests the SQL type name for the specified property
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns the SQL database type name for the specified
		/// property.
		/// </returns>
		public override string GetPropertyTypeName (string propName)
		{
			switch (propName)
			{
				case "PatientOBOverviewUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "NumPara": return "SMALLINT";
				case "NumPreg": return "SMALLINT";
				case "NumFullTerm": return "SMALLINT";
				case "NumPremature": return "SMALLINT";
				case "NumIA": return "SMALLINT";
				case "NumSA": return "SMALLINT";
				case "NumEctopics": return "SMALLINT";
				case "NumMultipleBirth": return "SMALLINT";
				case "NumLiving": return "SMALLINT";
				case "ActiveDate": return "DATE";
				case "InactiveDate": return "DATE";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// A name outside the column list throws here, unlike GetPropertyType, which falls back
			// to the base class.
			throw new ApplicationException ("Unable to find property " + propName);
		}

		/// <summary>
		/// Get the expected type for a specified property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>
		/// This method returns the type corresponding to a property within this ClassMap.
		/// </returns>
		public override Type GetPropertyType (string propName)
		{
			switch (propName)
			{
				case "PatientOBOverviewUid": return typeof (System.Guid);
				case "PatientUid": return typeof (System.Guid);
				case "NumPara": return typeof (System.Int16);
				case "NumPreg": return typeof (System.Int16);
				case "NumFullTerm": return typeof (System.Int16);
				case "NumPremature": return typeof (System.Int16);
				case "NumIA": return typeof (System.Int16);
				case "NumSA": return typeof (System.Int16);
				case "NumEctopics": return typeof (System.Int16);
				case "NumMultipleBirth": return typeof (System.Int16);
				case "NumLiving": return typeof (System.Int16);
				case "ActiveDate": return typeof (NeoDate);
				case "InactiveDate": return typeof (NeoDate);
				case "LastModifiedByUid": return typeof (System.Guid);
				case "LastModifiedDate": return typeof (System.DateTime);
			}
			// Unknown names go to the base class rather than throwing, so relation names such as
			// Patient can still resolve.
			return base.GetPropertyType (propName);
		}

		/// <summary>
		/// Gets the relationship information for a foreign key property.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <returns>
		/// This method returns a RelationInfo object representing the foreign
		/// key relationship; null if the specified property is not associated
		/// with a relationship.
		/// </returns>
		public override RelationInfo GetPropertyRelationInfo (string propName)
		{
			switch (propName)
			{
				// Only PatientUid is a foreign key here; every other column returns null and is
				// treated as a plain value.
				case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(PatientOBOverview), "PersonUid", "PatientUid");
			}
			return null;
		}

		/// <summary>
		/// Gets the root XML name (from the name of the associated type) for the specified property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// There are no XML root names for this map, so every property name throws.
			throw new ApplicationException ("Unable to find property " + propName);
		}
		#endregion

		#region Static Fields
		private static readonly string[] pkcolumns = new string[] {
			"PatientOBOverviewUid",
		};
		private static readonly string[] columns = new string[] {
			"PatientOBOverviewUid",
			"PatientUid",
			"NumPara",
			"NumPreg",
			"NumFullTerm",
			"NumPremature",
			"NumIA",
			"NumSA",
			"NumEctopics",
			"NumMultipleBirth",
			"NumLiving",
			"ActiveDate",
			"InactiveDate",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		private static readonly string[] attributes = new string[] {
			"PatientOBOverviewUid",
			"PatientUid",
			"NumPara",
			"NumPreg",
			"NumFullTerm",
			"NumPremature",
			"NumIA",
			"NumSA",
			"NumEctopics",
			"NumMultipleBirth",
			"NumLiving",
			"ActiveDate",
			"InactiveDate",
			"LastModifiedByUid",
			"LastModifiedDate",
		};
		private static readonly string[] relations = new string[] {
			"Patient",
		};
		private static readonly string[] uniqueindexes = new string[] {
		};
		private static readonly string[] largeProperties = new string[] {
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because this table maps to a single class; ClassMapColumn is null for the same
		/// reason.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}

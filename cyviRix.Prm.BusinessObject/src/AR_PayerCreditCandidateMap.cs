using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the derived entity map class for the dbo.AR_PayerCreditCandidate table.
	/// The dbo.AR_PayerCreditCandidate contains the following columns.
	/// <list type="bullet">
	/// <item> PrimaryUid : System.Guid </item>
	/// <item> PayerUid : System.Guid </item>
	/// <item> PayerType : System.String </item>
	/// <item> PayerName : System.String </item>
	/// <item> LiabilityOwner : System.Int32 </item>
	/// <item> InsurancePlanUid : System.Guid </item>
	/// <item> SuperbillUid : System.Guid </item>
	/// <item> PayerBalance : System.Decimal </item>
	/// <item> PayerPaid : System.Decimal </item>
	/// <item> PayerOwed : System.Decimal </item>
	/// </list>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_PayerCreditCandidateMap : EntityMap
	{
		#region Public EntityMap Overrides.
        /// <summary>
        /// Create and return an instance of a list for this EntityObject derived class without having its type hard referenced.
        /// </summary>
        /// <returns>An IEntityObjectList that contains zero or more instances of the derived EntityObject.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is always returned, empty when the input is null, so callers never need a
            // null check.
            EntityObjectList<AR_PayerCreditCandidate> newList = new EntityObjectList<AR_PayerCreditCandidate>();
            // AddRange takes the items as given; entries of another entity type are not filtered
            // out here.
            if (list != null) { newList.AddRange(list); }
            return newList;
        }
		/// <summary>
		/// The EntityObject derived type that is associated with this EntityMap derived type. In other words whereas the derived EntityMap provides meta data
		/// the type returned by this method defines the actual runtime object in which one interacts with in code.
		/// </summary>
		/// <value>The EntityObject derived Type.</value>
		public override Type ObjectType { get { return typeof(AR_PayerCreditCandidate); } }
		/// <summary>
		/// The list type that holds instances of the EntityObject derived type associated with this EntityMap.
		/// </summary>
		/// <value>The list Type.</value>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<AR_PayerCreditCandidate>); } }
		/// <summary>
		/// If the EntityMap is a table this method is expected to return the name of the table.
		/// If the EntityMap is a stored procedure result template the name of the stored procedure which this EntityMap provides result data is expected to be returned.
		/// If the EntityMap is a computed column based EntityMap the name of the related table to which the EntityObjectList collection relates is expected to be returned.
		/// </summary>
		/// <value>The table name or stored procedure name.</value>
		public override string TableName { get { return "AR_PayerCreditCandidate"; } }
		/// <summary>
		/// The collection of columns in the table which comprise the primary key of that table. In addition to a this collection order matter. The élan to the primary key is
		/// guaranteed to return a set of objects with a column order matching that defined by this collection. Currently most of the derived EntityMaps do not guarantee
		/// ordering but in a future release this will be enforced.
		/// </summary>
		/// <value>The collection of column names.</value>
		public override string[] PrimaryKeyColumns { get { return _pkcolumns; } }

		/// <summary>
		/// The collection of column names that make up the full attribute set of the EntityObject derived class.
		/// </summary>
		/// <value>The collection of column names that make up the full attribute set of the EntityObject derived class.</value>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// The collection of column names. Currently this property is not in use.
		/// </summary>
		/// <value>The collection of column names or the empty collection.</value>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// The collection of relation names. Currently this property is not in use.
		/// </summary>
		/// <value>The collection related names or the empty collection.</value>
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// The collection of column names. Currently this property is not in use.
		/// </summary>
		/// <value>The collection of column names or the empty collection.</value>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// The collection of class maps.
		/// </summary>
		/// <value>The class maps.</value>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// A Boolean value indicating true if the current entity map was derived from a readonly database view as opposed to a database table.
		/// </summary>
		/// <value>The is view.</value>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// A Boolean if the view has the disconnected properties.
		/// </summary>
		/// <value>The is UDF view.</value>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// A Boolean value indicating true if the current entity map was derived from a database table with a custom updating behavior.
		/// </summary>
		/// <value>The custom upate command.</value>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// A Boolean value indicating true if the current entity map was derived from a database table with a custom inserting behavior.
		/// </summary>
		/// <value>The custom insert command.</value>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// A Boolean value indicating true if the current entity map was derived from a database table with a custom deleting behavior.
		/// </summary>
		/// <value>The custom delete command.</value>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// The suffix that will be applied to the object context.
		/// </summary>
		/// <value>The database suffix.</value>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// The name of the column used to discern the derived class type
		/// </summary>
		/// <value>The name of the class map column.</value>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// The unique indexes.
		/// </summary>
		/// <value>The unique indexes.</value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Gets the unique index columns.
		/// </summary>
		/// <param name="uniqueIndex">Index of the unique.</param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared for this view, so there are never columns to report
			// for any index name.
			return null;
		}
		/// <summary>
		/// The hashtable of name/value pairs which provide additional information about this entity map.
		/// </summary>
		/// <value>The extended properties.</value>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion Public EntityMap Overrides.


		#region Protected EntityMap Overrides.
		/// <summary>
		/// Gets the relationship infos.  For some strange reason I'm not quite sure of ObjectContext expects a derived type of the IDictionary
		/// instead of the interface itself.  Hence these methods return a Hashtable instead of IDictionary.  Downcast defeates the whole purpose of having an interface
		/// only to require an instance of a derived type.  Something I don't quite have the energy to look into right now.  The intent as you will see
		/// when looking at the implementation is to return a dictionary containing a RelationInfo object for every relationship this view has.
		/// Primary key can reference a row in a different table, but we don't have access to that information on this side.  Programically (hence not changeable by the user) we
		/// can determine all foreign key relationships and code accordingly here.
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations registered below; adding a relation here also
			// needs a matching entry in the relations array and in GetPropertyRelationInfo.
			IDictionary relations = new Hashtable(2);

			// The relation names used as keys here must match the names in the relations array so
			// lookups by name resolve.
			relations.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate), "SuperbillUid", "SuperbillUid"));
			relations.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_PayerCreditCandidate), "InsurancePlanUid", "InsurancePlanUid"));
			return relations;
		}

		/// <summary>
		/// Gets the Pk initializer.
		/// </summary>
		/// <returns>The NewGuidPkInitializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from fresh Guids, although the key of this view is the composite of
			// PayerUid, LiabilityOwner and SuperbillUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic schema.
		/// </summary>
		/// <param name="table">The table.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Column order, names and types must match the columns array and the GetPropertyType
			// switch, or rows loaded into this table will not line up with the typed accessors.
			DataColumn c;
			c = table.Columns.Add("PrimaryUid", typeof(System.Guid));c.AllowDBNull = true;
			c = table.Columns.Add("PayerUid", typeof(System.Guid));c.AllowDBNull = true;
			c = table.Columns.Add("PayerType", typeof(System.String));
			c = table.Columns.Add("PayerName", typeof(System.String));c.AllowDBNull = true;
			c = table.Columns.Add("LiabilityOwner", typeof(System.Int32));c.AllowDBNull = true;
			c = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			c = table.Columns.Add("PayerBalance", typeof(System.Decimal));c.AllowDBNull = true;
			c = table.Columns.Add("PayerPaid", typeof(System.Decimal));c.AllowDBNull = true;
			c = table.Columns.Add("PayerOwed", typeof(System.Decimal));c.AllowDBNull = true;
			// The composite key order here is the order FindObject and ReplaceObject expect their
			// arguments in: PayerUid, LiabilityOwner, SuperbillUid.
			table.PrimaryKey = new DataColumn[] {table.Columns["PayerUid"], table.Columns["LiabilityOwner"], table.Columns["SuperbillUid"]};

			// force regardless of primary key registration (due to views often not having one)
			table.Columns["PayerUid"].AllowDBNull = true;
			// Setting a DataTable primary key marks its columns as not nullable, so nullability is
			// restored afterwards for key columns the view may return as null; SuperbillUid stays
			// non-nullable.
			table.Columns["LiabilityOwner"].AllowDBNull = true;
		}

		/// <summary>
		/// Writes the essential relations in order to support referential navigation.
		/// </summary>
		/// <param name="table">The table.</param>
		protected override void WriteRelations(DataTable table)
		{
			// Relations are added only when the parent table is already in the DataSet and the
			// relation is not yet registered, so calling this repeatedly or in any table order is
			// harmless.
			DataRelation rel;
			if (table.DataSet.Relations["Superbill*AR_PayerCreditCandidate.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				rel = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_PayerCreditCandidate"].Columns["SuperbillUid"]);
				// Rule.None keeps changes to a Superbill from cascading into rows of this
				// read-only view.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsurancePlan*AR_PayerCreditCandidate.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				rel = table.DataSet.Relations.Add("InsurancePlan*AR_PayerCreditCandidate.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["AR_PayerCreditCandidate"].Columns["InsurancePlanUid"]);
				// As with Superbill, edits or deletes of an InsurancePlan are not cascaded into
				// this view.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// A simple check to see if the current EntityMap has the asked for property.
		/// </summary>
		/// <param name="propName"> The name of the property we want to know about.</param>
		/// <returns> A bool indicating if this map has such a property.</returns>
		public override bool HasColumn(string propName)
		{
			// Comparison is exact and case sensitive; a property name differing only in case is
			// reported as absent.
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// A method to determine if a property corresponding to the name is required.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> A bool indicating if the property is required.</returns>
		public override bool IsRequired(string propName)
		{
			// These two match the columns left non-nullable in WriteBasicSchema, PayerType and
			// SuperbillUid.
			switch (propName)
			{
				case "PayerType" : return true;
				case "SuperbillUid" : return true;
				default : return false;
			}
		}
		/// <summary>
		/// A method to determine if a property should be hidden.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> A bool indicating if the property is hidden.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// A method to determine if a property is a potentially large one.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> A bool indicating if the property is large.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default : return false;
			}
		}
		/// <summary>
		/// A method to determine if a string type property has a max size constraint.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> The max length in characters, or -1 if not defined</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Limits are in characters: PayerType at most 24, PayerName at most 225; other
				// string columns report -1.
				case "PayerType": return 24;
				case "PayerName": return 225;
			}
			return -1;
		}
		/// <summary>
		/// A method to determine the scale of a decimal or numeric property type.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> The scale of the property type, or -1 if not defined</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// A method to determine the precision of a decimal or numeric property type.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> The precision of the property type, or -1 if not defined</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision 10 is the digit count of a 32-bit integer, and 19 is the precision of
				// the MONEY type used by the three amount columns.
				case "LiabilityOwner": return 10;
				case "PayerBalance": return 19;
				case "PayerPaid": return 19;
				case "PayerOwed": return 19;
				default: return -1;
			}
		}
		/// <summary>
		/// A method to determine the behavior of a datetime property type.
		/// </summary>
		/// <param name="propName"> The name of the property we are interested in.</param>
		/// <returns> The datetime behavior of the property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// The database type name for the property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>name of the database type.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PrimaryUid": return "UNIQUEIDENTIFIER";
				case "PayerUid": return "UNIQUEIDENTIFIER";
				case "PayerType": return "VARCHAR";
				case "PayerName": return "VARCHAR";
				case "LiabilityOwner": return "INTEGER";
				case "InsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "PayerBalance": return "MONEY";
				case "PayerPaid": return "MONEY";
				case "PayerOwed": return "MONEY";
			}
			// Unknown names throw here, unlike GetPropertyType, which falls back to the base
			// class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Returns the runtime type desired for this property.
		/// </summary>
		/// <param name="propName"> The name of the property as defined in the Schema.</param>
		/// <returns> The native Type for the property in question.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PrimaryUid": return typeof(System.Guid);
				case "PayerUid": return typeof(System.Guid);
				case "PayerType": return typeof(System.String);
				case "PayerName": return typeof(System.String);
				case "LiabilityOwner": return typeof(System.Int32);
				case "InsurancePlanUid": return typeof(System.Guid);
				case "SuperbillUid": return typeof(System.Guid);
				case "PayerBalance": return typeof(System.Decimal);
				case "PayerPaid": return typeof(System.Decimal);
				case "PayerOwed": return typeof(System.Decimal);
			}
		    // Names not in this view are passed to the base class instead of failing, so derived
		    // or computed properties can still resolve.
		    return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Returns the relation info if the column is linked to a relation.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The relation info if the column is linked to a relation, null if it is not linked.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Each call builds a new RelationInfo; these must stay in step with the entries in
			// GetRelationInfos.
			if (propName == "SuperbillUid") { return new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate), "SuperbillUid", "SuperbillUid"); }
			if (propName == "InsurancePlanUid") { return new RelationInfo(Factory, typeof(InsurancePlan), typeof(AR_PayerCreditCandidate), "InsurancePlanUid", "InsurancePlanUid"); }
			return null;
		}
		/// <summary>
		/// Retrieve the root node name for a xml based property.
		/// </summary>
		/// <param name="propName">The property name to retrieve the xml root node name.</param>
		/// <returns>Returns the string root name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// The view has no XML columns, so every name is reported as unknown.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion Protected EntityMap Overrides.

		/// <summary>
		/// Order matters: it must match the DataTable primary key and the argument order of the
		/// factory lookup methods.
		/// </summary>
		private static readonly string[] _pkcolumns = new string[]{ "PayerUid", "LiabilityOwner", "SuperbillUid"};
		private static readonly string[] columns = new string[]{ "PrimaryUid", "PayerUid", "PayerType", "PayerName", "LiabilityOwner", "InsurancePlanUid", "SuperbillUid", "PayerBalance", "PayerPaid", "PayerOwed"};
		private static readonly string[] attributes = new string[]{ "PrimaryUid", "PayerUid", "PayerType", "PayerName", "LiabilityOwner", "InsurancePlanUid", "SuperbillUid", "PayerBalance", "PayerPaid", "PayerOwed"};
		private static readonly string[] relations = new string[]{ "Superbill", "InsurancePlan"};
		private static readonly string[] uniqueindexes = new string[]{ };
		private static readonly string[] largeProperties = new string[]{ };
		/// <summary>
		/// The extended properties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The class maps.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}

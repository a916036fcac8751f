/*
 * Describes the ListTypeofVaccine entity to the Neo.Framework mapping layer. It gives the table
 * name, its 23 columns, per-column database metadata, and seventeen named relations to
 * neighbouring tables. The column and relation lists are written several times over: in the static
 * arrays at the bottom, in WriteBasicSchema, in the switch methods and in
 * GetRelationInfos/WriteRelations. Adding or renaming a column therefore means editing each of
 * those places in step. All state is static and read-only, so every instance of the map answers
 * identically.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for the ListTypeofVaccine table. It holds no instance fields of its own, and
	/// every override either returns a literal or reads one of the static arrays declared below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTypeofVaccineMap : EntityMap
	{
		/// <summary>
		/// Wraps arbitrary entity objects in a typed EntityObjectList&lt;ListTypeofVaccine&gt;, the
		/// same list type that ObjectTypeList reports. A null input gives an empty list rather than
		/// null, so callers can enumerate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ListTypeofVaccine> returnList = new EntityObjectList<ListTypeofVaccine>();
			// AddRange runs only for a non-null source. Items are passed through as they are;
			// whether a non-ListTypeofVaccine item is accepted is left to EntityObjectList.
			if ( list != null )
				returnList.AddRange( list );
			return returnList;
		}

		public override System.Type ObjectType
		{
			get
			{ 
				return typeof( ListTypeofVaccine ); 
			}
		}

		/// <summary>
		/// Must stay the same generic list type that CreateEntityList builds, since the two
		/// describe the same collection.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{ 
				return typeof( EntityObjectList<ListTypeofVaccine> ); 
			}
		}

		/// <summary>
		/// This literal also appears in WriteRelations, which looks the table up as
		/// Tables["ListTypeofVaccine"]. Renaming the table means changing both.
		/// </summary>
		public override string TableName
		{
			get { return "ListTypeofVaccine"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy. The same holds for Columns,
		/// Attributes, Relations and LargeProperties below.
		/// </summary>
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

		/// <summary>
		/// Always null here, matching ClassMapColumn, which is also null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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

		/// <summary>
		/// Null, so there is no discriminator column. This goes with the null classMaps field.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name. UniqueIndexes is empty, so no name is expected to
		/// reach this.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// A single empty StringDictionary shared by every instance of this map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a fresh table of all seventeen relations on each call, keyed by the names in the
		/// relations array. The first nine entries have ListTypeofVaccine as the second type: a
		/// foreign key on this table points at another table's key. The last eight have it first:
		/// other tables carry TypeofVaccineUid pointing back here. Several keys share one target
		/// type and differ only by the column used, such as Comparer and Period both pointing at
		/// ListMisc.MiscUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 17 equals the number of entries added below. A new relation
			// only needs another Add line; the Hashtable grows on its own.
			System.Collections.IDictionary rels = new System.Collections.Hashtable(17);
						// The two column strings are parent column then child column. Here that is
						// ListCVXCode.CVXCodeUid to this table's CVXCodeUnspecifiedUid, the same
						// pairing WriteRelations uses.
						rels.Add("CVXCodeUnspecified", new RelationInfo(Factory, typeof (ListCVXCode), typeof (ListTypeofVaccine), "CVXCodeUid", "CVXCodeUnspecifiedUid"));
			rels.Add("CVXVISMap", new RelationInfo(Factory, typeof (CVXVISMap), typeof (ListTypeofVaccine), "CVXVISMapUid", "CVXVISMapUid"));
			rels.Add("CVXCode", new RelationInfo(Factory, typeof (ListCVXCode), typeof (ListTypeofVaccine), "CVXCodeUid", "CVXCodeUid"));
			rels.Add("Comparer", new RelationInfo(Factory, typeof (ListMisc), typeof (ListTypeofVaccine), "MiscUid", "ComparerUid"));
			rels.Add("Period", new RelationInfo(Factory, typeof (ListMisc), typeof (ListTypeofVaccine), "MiscUid", "PeriodUid"));
			rels.Add("SiteGiven", new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "SiteGivenUid"));
			rels.Add("Route", new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "RouteUid"));
			rels.Add("Manufacturer", new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "ManufacturerUid"));
			rels.Add("VaccineUnitUse", new RelationInfo(Factory, typeof (VaccineUnitUse), typeof (ListTypeofVaccine), "VaccineUnitUseUid", "VaccineUnitUseUid"));
			// Child relations pass explicit update and delete rules. Four use Cascade on delete,
			// and the others use None, each matching the DeleteRule that WriteRelations sets for
			// the same pair.
			rels.Add("ImmunizationHistoryTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(ImmunizationHistory), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.None));
			rels.Add("RelProcedureTypeofVaccineTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelProcedureTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.Cascade));
			rels.Add("RelTypeofVaccineServiceSiteTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineServiceSite), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.None));
			rels.Add("RelTypeofVaccineTypeofVaccineElementTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.Cascade));
			rels.Add("RelVaccineTypeofVaccineTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(RelVaccineTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.Cascade));
			rels.Add("TypeofVaccineDefaultTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(TypeofVaccineDefault), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.Cascade));
			rels.Add("VaccineAdminItemTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(VaccineAdminItem), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.None));
			rels.Add("VaccineScheduleItemTypeofVaccine", new RelationInfo(Factory, typeof(ListTypeofVaccine), typeof(VaccineScheduleItem), "TypeofVaccineUid", "TypeofVaccineUid", Rule.None, Rule.None));
			return rels;
		}

		/// <summary>
		/// Builds a new initializer on every call. The single key column it serves is the Guid
		/// column TypeofVaccineUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns to an empty DataTable in the same order as the columns array. Optional
		/// columns are marked AllowDBNull. The five columns left unmarked (TypeofVaccineUid,
		/// Inactive, UserDefined, NonImmunization, LastModifiedDate) are exactly those IsRequired
		/// reports true for.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column = table.Columns.Add( "TypeofVaccineUid", typeof (Guid) );
			// Unique is set as soon as the key column exists. The primary key itself is assigned
			// only after every column has been added.
			column.Unique = true;
			column = table.Columns.Add( "ExternalID", typeof (String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Inactive", typeof (Boolean) );
			column = table.Columns.Add( "Name", typeof (String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Recurring", typeof (Boolean) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ComparerUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "PeriodUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "RouteUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "SiteGivenUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "SourceUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LotNo", typeof (String) );
			column.AllowDBNull = true;
			// The DataTable stores DateTime here, while GetPropertyType reports NeoDate for this
			// property and GetPropertyTypeName reports DATE. The same applies to DateOnVIS.
			column = table.Columns.Add( "ExpirationDate", typeof (DateTime) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DateOnVIS", typeof (DateTime) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ManufacturerUid", typeof (Guid) );
			column.AllowDBNull = true;
			// Held as Int16 in the table, though GetPropertyTypeName gives TINYINT and
			// GetPropertyPrecision gives 3.
			column = table.Columns.Add( "UserDefined", typeof (Int16) );
			column = table.Columns.Add( "Notes", typeof (String) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "NonImmunization", typeof (Boolean) );
			column = table.Columns.Add( "CVXCodeUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "CVXCodeUnspecifiedUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "CVXVISMapUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "VaccineUnitUseUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedByUid", typeof (Guid) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof (DateTime) );
			// A one-column key, matching pkcolumns. ADO.NET also treats primary key columns as
			// unique and non-null.
			table.PrimaryKey = new DataColumn[]{ table.Columns["TypeofVaccineUid"]};
		}

		/// <summary>
		/// Adds ADO.NET relations between this table and the related tables already in the same
		/// DataSet. The table must already be in a DataSet that holds a table named
		/// ListTypeofVaccine. Each relation is named Parent*Child.ChildColumn. It is added only if
		/// no relation of that name exists yet and the other table is present. This makes repeated
		/// calls harmless, since adding a duplicate name would throw, and it skips tables not
		/// loaded.
		/// </summary>
		protected override void WriteRelations(DataTable table )
		{
			DataRelation relation;
			// Only the other table's presence is checked. The ListTypeofVaccine side is assumed to
			// be present already.
			if ( table.DataSet.Relations[ "ListCVXCode*ListTypeofVaccine.CVXCodeUnspecifiedUid" ] == null && table.DataSet.Tables.Contains("ListCVXCode"))
			{
				// Adding a relation this way also creates a foreign key constraint on the child
				// column, which is reached through ChildKeyConstraint in the next two lines.
				relation = table.DataSet.Relations.Add( "ListCVXCode*ListTypeofVaccine.CVXCodeUnspecifiedUid", table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["CVXCodeUnspecifiedUid"]);
				// With Rule.None, a change or delete on a ListCVXCode row is not carried to the
				// ListTypeofVaccine rows that reference it; those rows are left as they are.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "CVXVISMap*ListTypeofVaccine.CVXVISMapUid" ] == null && table.DataSet.Tables.Contains("CVXVISMap"))
			{
				relation = table.DataSet.Relations.Add( "CVXVISMap*ListTypeofVaccine.CVXVISMapUid", table.DataSet.Tables["CVXVISMap"].Columns["CVXVISMapUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["CVXVISMapUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListCVXCode*ListTypeofVaccine.CVXCodeUid" ] == null && table.DataSet.Tables.Contains("ListCVXCode"))
			{
				relation = table.DataSet.Relations.Add( "ListCVXCode*ListTypeofVaccine.CVXCodeUid", table.DataSet.Tables["ListCVXCode"].Columns["CVXCodeUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["CVXCodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListMisc*ListTypeofVaccine.ComparerUid" ] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				relation = table.DataSet.Relations.Add( "ListMisc*ListTypeofVaccine.ComparerUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["ComparerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListMisc*ListTypeofVaccine.PeriodUid" ] == null && table.DataSet.Tables.Contains("ListMisc"))
			{
				relation = table.DataSet.Relations.Add( "ListMisc*ListTypeofVaccine.PeriodUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["PeriodUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListUserDefinedData*ListTypeofVaccine.SiteGivenUid" ] == null && table.DataSet.Tables.Contains("ListUserDefinedData"))
			{
				relation = table.DataSet.Relations.Add( "ListUserDefinedData*ListTypeofVaccine.SiteGivenUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["SiteGivenUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListUserDefinedData*ListTypeofVaccine.RouteUid" ] == null && table.DataSet.Tables.Contains("ListUserDefinedData"))
			{
				relation = table.DataSet.Relations.Add( "ListUserDefinedData*ListTypeofVaccine.RouteUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["RouteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListUserDefinedData*ListTypeofVaccine.ManufacturerUid" ] == null && table.DataSet.Tables.Contains("ListUserDefinedData"))
			{
				relation = table.DataSet.Relations.Add( "ListUserDefinedData*ListTypeofVaccine.ManufacturerUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["ManufacturerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "VaccineUnitUse*ListTypeofVaccine.VaccineUnitUseUid" ] == null && table.DataSet.Tables.Contains("VaccineUnitUse"))
			{
				relation = table.DataSet.Relations.Add( "VaccineUnitUse*ListTypeofVaccine.VaccineUnitUseUid", table.DataSet.Tables["VaccineUnitUse"].Columns["VaccineUnitUseUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["VaccineUnitUseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on ListTypeofVaccine is the parent, and the other table's TypeofVaccineUid
			// column is the child side.
			if ( table.DataSet.Relations[ "ListTypeofVaccine*ImmunizationHistory.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*ImmunizationHistory.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*RelProcedureTypeofVaccine.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("RelProcedureTypeofVaccine"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*RelProcedureTypeofVaccine.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelProcedureTypeofVaccine"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade on delete: removing a ListTypeofVaccine row from the DataTable also
				// removes its RelProcedureTypeofVaccine rows in the same DataSet. Updates still
				// use None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*RelTypeofVaccineServiceSite.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("RelTypeofVaccineServiceSite"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*RelTypeofVaccineServiceSite.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Delete stays None here, so ServiceSite link rows are not removed along with the
				// vaccine type.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("RelTypeofVaccineTypeofVaccineElement"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*RelTypeofVaccineTypeofVaccineElement.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*RelVaccineTypeofVaccine.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("RelVaccineTypeofVaccine"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*RelVaccineTypeofVaccine.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelVaccineTypeofVaccine"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*TypeofVaccineDefault.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*TypeofVaccineDefault.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["TypeofVaccineDefault"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// For example, deleting one vaccine type that has two TypeofVaccineDefault rows
				// removes those two rows as well. Any ImmunizationHistory rows for it, whose rule
				// is None, are left in place.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*VaccineAdminItem.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("VaccineAdminItem"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*VaccineAdminItem.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListTypeofVaccine*VaccineScheduleItem.TypeofVaccineUid" ] == null && table.DataSet.Tables.Contains("VaccineScheduleItem"))
			{
				relation = table.DataSet.Relations.Add( "ListTypeofVaccine*VaccineScheduleItem.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["VaccineScheduleItem"].Columns["TypeofVaccineUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Does a linear scan of the 23 names in columns with an exact, case-sensitive ==. "Name"
		/// returns true, "name" returns false, and null or an empty string returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string column in columns)
				if ( column == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Lists the five required properties. Any other name, known or not, gives false rather
		/// than an exception.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
				case "TypeofVaccineUid": 
					return true;
				case "Inactive": 
					return true;
				case "UserDefined": 
					return true;
				case "NonImmunization": 
					return true;
				case "LastModifiedDate": 
					return true;
				default:
				    return false;
			}
		}

		/// <summary>
		/// No property of this entity is hidden; every name gives false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array, so Notes (TEXT) is not
		/// treated as large.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Sizes apply only to the three VARCHAR columns. Every other name gives -1, including
		/// Notes and unknown names. For example, "ExternalID" gives 25, so a 30-character value
		/// exceeds the stated size.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				case "ExternalID": 
					return 25;
				case "Name": 
					return 100;
				case "LotNo": 
					return 100;
				default:
				    return -1;
			}
		}
		
		/// <summary>
		/// The switch has only a default, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch ( propName )
			{
				default:
				    return -1;
			}
		}
		
		/// <summary>
		/// Only UserDefined has a precision (3). All other names give -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "UserDefined": 
					return 3;
				default:
				    return -1;
			}
		}
		
		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the result is None for LastModifiedDate
		/// and for every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "LastModifiedDate": 
					return DateTimeBehavior.None;
				default:
				    return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Gives the database type name for each of the 23 columns. Unlike IsRequired or
		/// GetPropertyType, an unknown name throws ApplicationException, so callers should check
		/// HasColumn first. For example, "LotNo" gives VARCHAR, and GetPropertyMaxSize gives it
		/// 100.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
				case "TypeofVaccineUid": 
					return "UNIQUEIDENTIFIER";
				case "ExternalID": 
					return "VARCHAR";
				case "Inactive": 
					return "BIT";
				case "Name": 
					return "VARCHAR";
				case "Recurring": 
					return "BIT";
				case "ComparerUid": 
					return "UNIQUEIDENTIFIER";
				case "PeriodUid": 
					return "UNIQUEIDENTIFIER";
				case "RouteUid": 
					return "UNIQUEIDENTIFIER";
				case "SiteGivenUid": 
					return "UNIQUEIDENTIFIER";
				case "SourceUid": 
					return "UNIQUEIDENTIFIER";
				case "LotNo": 
					return "VARCHAR";
				case "ExpirationDate": 
					return "DATE";
				case "DateOnVIS": 
					return "DATE";
				case "ManufacturerUid": 
					return "UNIQUEIDENTIFIER";
				case "UserDefined": 
					return "TINYINT";
				case "Notes": 
					return "TEXT";
				case "NonImmunization": 
					return "BIT";
				case "CVXCodeUid": 
					return "UNIQUEIDENTIFIER";
				case "CVXCodeUnspecifiedUid": 
					return "UNIQUEIDENTIFIER";
				case "CVXVISMapUid": 
					return "UNIQUEIDENTIFIER";
				case "VaccineUnitUseUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}		
		
		/// <summary>
		/// Gives the .NET type used for each mapped property. Names not listed here are passed to
		/// the base map rather than rejected, so relation or inherited property names can still be
		/// resolved.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "TypeofVaccineUid":
					return typeof ( Guid );
				case "ExternalID":
					return typeof ( String );
				case "Inactive":
					return typeof ( Boolean );
				case "Name":
					return typeof ( String );
				case "Recurring":
					return typeof ( Boolean );
				case "ComparerUid":
					return typeof ( Guid );
				case "PeriodUid":
					return typeof ( Guid );
				case "RouteUid":
					return typeof ( Guid );
				case "SiteGivenUid":
					return typeof ( Guid );
				case "SourceUid":
					return typeof ( Guid );
				case "LotNo":
					return typeof ( String );
				case "ExpirationDate":
					// NeoDate, not DateTime, even though the DataTable column added in
					// WriteBasicSchema is DateTime.
					return typeof ( NeoDate );
				case "DateOnVIS":
					return typeof ( NeoDate );
				case "ManufacturerUid":
					return typeof ( Guid );
				case "UserDefined":
					return typeof ( Int16 );
				case "Notes":
					return typeof ( String );
				case "NonImmunization":
					return typeof ( Boolean );
				case "CVXCodeUid":
					return typeof ( Guid );
				case "CVXCodeUnspecifiedUid":
					return typeof ( Guid );
				case "CVXVISMapUid":
					return typeof ( Guid );
				case "VaccineUnitUseUid":
					return typeof ( Guid );
				case "LastModifiedByUid":
					return typeof ( Guid );
				case "LastModifiedDate":
					return typeof ( DateTime );
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// For each of the nine foreign key columns, builds a new RelationInfo with the same
		/// arguments as the matching entry in GetRelationInfos. Both places must change together.
		/// Child relations, TypeofVaccineUid, SourceUid, LastModifiedByUid and unknown names all
		/// give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				case "CVXCodeUnspecifiedUid":
					return new RelationInfo(Factory, typeof (ListCVXCode), typeof (ListTypeofVaccine), "CVXCodeUid", "CVXCodeUnspecifiedUid");
				case "CVXVISMapUid":
					return new RelationInfo(Factory, typeof (CVXVISMap), typeof (ListTypeofVaccine), "CVXVISMapUid", "CVXVISMapUid");
				case "CVXCodeUid":
					return new RelationInfo(Factory, typeof (ListCVXCode), typeof (ListTypeofVaccine), "CVXCodeUid", "CVXCodeUid");
				case "ComparerUid":
					return new RelationInfo(Factory, typeof (ListMisc), typeof (ListTypeofVaccine), "MiscUid", "ComparerUid");
				case "PeriodUid":
					return new RelationInfo(Factory, typeof (ListMisc), typeof (ListTypeofVaccine), "MiscUid", "PeriodUid");
				case "SiteGivenUid":
					return new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "SiteGivenUid");
				case "RouteUid":
					return new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "RouteUid");
				case "ManufacturerUid":
					return new RelationInfo(Factory, typeof (ListUserDefinedData), typeof (ListTypeofVaccine), "UserDefinedDataUid", "ManufacturerUid");
				case "VaccineUnitUseUid":
					return new RelationInfo(Factory, typeof (VaccineUnitUse), typeof (ListTypeofVaccine), "VaccineUnitUseUid", "VaccineUnitUseUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Throws ApplicationException for every name, known properties included.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
		    throw new ApplicationException( "Unable to find property " + propName );
		}


		/// <summary>
		/// A single key column, the one WriteBasicSchema makes the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{
			"TypeofVaccineUid", 
		};

		/// <summary>
		/// The 23 mapped columns in schema order, scanned by HasColumn. The same names, in the same
		/// order, are in attributes and in the GetPropertyType and GetPropertyTypeName switches.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{
			"TypeofVaccineUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"Recurring", 
			"ComparerUid", 
			"PeriodUid", 
			"RouteUid", 
			"SiteGivenUid", 
			"SourceUid", 
			"LotNo", 
			"ExpirationDate", 
			"DateOnVIS", 
			"ManufacturerUid", 
			"UserDefined", 
			"Notes", 
			"NonImmunization", 
			"CVXCodeUid", 
			"CVXCodeUnspecifiedUid", 
			"CVXVISMapUid", 
			"VaccineUnitUseUid", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
		};


		/// <summary>
		/// member variable for the Attributes property.
		/// </summary>
		private static readonly string[] attributes = new string[] 
		{
			"TypeofVaccineUid", 
			"ExternalID", 
			"Inactive", 
			"Name", 
			"Recurring", 
			"ComparerUid", 
			"PeriodUid", 
			"RouteUid", 
			"SiteGivenUid", 
			"SourceUid", 
			"LotNo", 
			"ExpirationDate", 
			"DateOnVIS", 
			"ManufacturerUid", 
			"UserDefined", 
			"Notes", 
			"NonImmunization", 
			"CVXCodeUid", 
			"CVXCodeUnspecifiedUid", 
			"CVXVISMapUid", 
			"VaccineUnitUseUid", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
		};

		/// <summary>
		/// Seventeen relation names, in the same order and spelling as the keys GetRelationInfos
		/// adds. A name here without a matching key there would have no RelationInfo behind it.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
							"CVXCodeUnspecified", 
			"CVXVISMap", 
			"CVXCode", 
			"Comparer", 
			"Period", 
			"SiteGiven", 
			"Route", 
			"Manufacturer", 
			"VaccineUnitUse", 
			"ImmunizationHistoryTypeofVaccine", 
			"RelProcedureTypeofVaccineTypeofVaccine", 
			"RelTypeofVaccineServiceSiteTypeofVaccine", 
			"RelTypeofVaccineTypeofVaccineElementTypeofVaccine", 
			"RelVaccineTypeofVaccineTypeofVaccine", 
			"TypeofVaccineDefaultTypeofVaccine", 
			"VaccineAdminItemTypeofVaccine", 
			"VaccineScheduleItemTypeofVaccine", 
		};

		/// <summary>
		/// Empty, so no unique index is declared beyond the primary key.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] 
		{
		};

		private static readonly string[] largeProperties = new string[] 
		{
		};

		/// <summary>
		/// Created once and never filled in this class, so ExtendedProperties is empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null, as ClassMaps returns it; no type mapping is declared for this entity.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null; 
	}
}

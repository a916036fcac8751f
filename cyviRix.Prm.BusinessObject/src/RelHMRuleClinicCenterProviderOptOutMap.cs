/*
 * Describes to the Neo mapping layer how RelHMRuleClinicCenterProviderOptOut rows map to their
 * table: its columns, its key, per-column metadata and two foreign-key links. The static arrays
 * and dictionary are shared by every instance of the map, and the overrides hand them out
 * directly. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then
 * joins that table to Provider and RelHMRuleClinicCenter tables already in the same DataSet, so it
 * needs those columns to exist first. The two links are stated three times, in GetRelationInfos,
 * WriteRelations and GetPropertyRelationInfo, so a change to one link has to be made in all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region RelHMRuleClinicCenterProviderOptOutMap
	[ExcludeFromCodeCoverage]
    public class RelHMRuleClinicCenterProviderOptOutMap : EntityMap
	{
		 #region Properties
		/// <summary>
		/// The single key column; it is also the first entry of columns and attributes, and
		/// WriteBasicSchema both marks it unique and sets it as the DataTable primary key.
		/// </summary>
		static string[] pkcolumns = { "HMRuleClinicCenterProviderOptOutUid" } ;
		/// <summary>
		/// HasColumn searches this array, so a column added here also needs matching cases in
		/// WriteBasicSchema, GetPropertyType and GetPropertyTypeName for the map to treat it
		/// consistently.
		/// </summary>
		static string[] columns = { "HMRuleClinicCenterProviderOptOutUid", "HMRuleClinicCenterUid", "ProviderUid", "LastModifiedByUid", "LastModifiedDate" };
		static string[] attributes = { "HMRuleClinicCenterProviderOptOutUid", "HMRuleClinicCenterUid", "ProviderUid", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos.
		/// </summary>
		static string[] relations = { "Provider", "HMRuleClinicCenter" };
		static string[] uniqueindexes = { } ;
		static string[] largeProperties = {};
		static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null and never assigned here, so ClassMaps yields null and, with ClassMapColumn
		/// also null, no column picks a subtype per row.
		/// </summary>
		static IDictionary<object,Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Built empty first, so a null input yields an empty list rather than null.
			EntityObjectList<RelHMRuleClinicCenterProviderOptOut> ret = new EntityObjectList<RelHMRuleClinicCenterProviderOptOut>();

			if (list != null)
				ret.AddRange(list);
			return ret;
		}

		public override Type ObjectType { get { return typeof( RelHMRuleClinicCenterProviderOptOut ); } }
		public override Type ObjectTypeList { get { return typeof( EntityObjectList<RelHMRuleClinicCenterProviderOptOut> ); } }
		public override string TableName{ get { return "RelHMRuleClinicCenterProviderOptOut" ; } }
		/// <summary>
		/// These getters return the shared static arrays themselves, not copies, so altering an
		/// element changes it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns ; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes ; } }
		public override string[] Relations { get { return relations ; } }
		public override string[] LargeProperties { get { return largeProperties ; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView{ get { return false ; }}
		public override bool IsUDFView{ get { return false ; }}
		public override bool CustomUpdateCommand { get { return false ; }}
		public override bool CustomInsertCommand { get { return false ; }}
		public override bool CustomDeleteCommand { get { return false ; }}
		public override string DatabaseSuffix { get { return "" ; }}

		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes ; }}
		/// <summary>
		/// Returns null for any name; uniqueindexes is empty, so there is no index to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null ; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties ; } }

		#endregion

		#region Public methods

		/// <summary>
		/// Keyed by relation name, with room for the two entries. Provider links its PersonUid to
		/// this row's ProviderUid, while the clinic-center link uses HMRuleClinicCenterUid on both
		/// sides, matching the parent and child columns WriteRelations uses.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary  = new Hashtable(2);

			dictionary.Add("Provider", new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenterProviderOptOut), "PersonUid", "ProviderUid" ));
			dictionary.Add("HMRuleClinicCenter", new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenter), typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenterProviderOptOut), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid" ));
			return dictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// The key column is made Unique here as well as being set as the primary key below.
			c = table.Columns.Add("HMRuleClinicCenterProviderOptOutUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("HMRuleClinicCenterUid", typeof(Guid));
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Set only after all columns exist, because the key array takes the column object
			// looked up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["HMRuleClinicCenterProviderOptOutUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only when the DataSet has none of that name and already holds
			// the parent table, so a repeat call, or a call before the parent table is loaded,
			// adds nothing for that link. The table must belong to a DataSet, and the parent's key
			// column must exist, or the lookups fail.
			if ( table.DataSet.Relations[ "Provider*RelHMRuleClinicCenterProviderOptOut.ProviderUid" ] == null && table.DataSet.Tables.Contains( "Provider" ) )
			{
                relation = table.DataSet.Relations.Add("Provider*RelHMRuleClinicCenterProviderOptOut.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelHMRuleClinicCenterProviderOptOut"].Columns["ProviderUid"]);
                // Rule.None: changing or deleting a Provider row in the DataSet leaves the child
                // rows' ProviderUid as it is instead of carrying the change over.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ( table.DataSet.Relations[ "RelHMRuleClinicCenter*RelHMRuleClinicCenterProviderOptOut.HMRuleClinicCenterUid" ] == null && table.DataSet.Tables.Contains( "RelHMRuleClinicCenter" ) )
			{
                relation = table.DataSet.Relations.Add("RelHMRuleClinicCenter*RelHMRuleClinicCenterProviderOptOut.HMRuleClinicCenterUid", table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["HMRuleClinicCenterUid"], table.DataSet.Tables["RelHMRuleClinicCenterProviderOptOut"].Columns["HMRuleClinicCenterUid"]);
				// Cascade: changing a clinic-center key rewrites HMRuleClinicCenterUid in the
				// matching child rows, and deleting that parent row deletes them from the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
		}

		public override bool HasColumn( string propName )
		{
			// Exact, case-sensitive match over columns: "ProviderUid" returns true, while
			// "provideruid" and relation names such as "Provider" return false.
			foreach(string str in columns)
			{
				if(str == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired( string propName )
		{
			// The key, the clinic-center link and LastModifiedDate are required; ProviderUid and
			// LastModifiedByUid, the two columns WriteBasicSchema marks AllowDBNull, are not.
			switch(propName)
			{
				case "HMRuleClinicCenterProviderOptOutUid": return true;
				case "HMRuleClinicCenterUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
		    switch(propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize( string propName )
		{
			// -1 is returned for every name, known or not; the same holds for scale and precision
			// below, so no column here declares a size, scale or precision.
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName )
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name, listed or not, resolves to Utc.
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Utc;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw ApplicationException here, whereas GetPropertyType hands them on
			// to the base class.
			switch(propName)
			{
				case "HMRuleClinicCenterProviderOptOutUid": return "UNIQUEIDENTIFIER";
				case "HMRuleClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterProviderOptOutUid": return typeof(Guid);
				case "HMRuleClinicCenterUid": return typeof(Guid);
				case "ProviderUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Keyed by the foreign-key column rather than by relation name. Each call builds a new
		/// RelationInfo with the same arguments as in GetRelationInfos, and any other name, the key
		/// included, yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ProviderUid": return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenterProviderOptOut), "PersonUid", "ProviderUid" );
				case "HMRuleClinicCenterUid": return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenter), typeof(cyviRix.Prm.BusinessObject.RelHMRuleClinicCenterProviderOptOut), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid" );
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No case is listed, so every name, including the five mapped columns, throws
			// ApplicationException.
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
	#endregion
}

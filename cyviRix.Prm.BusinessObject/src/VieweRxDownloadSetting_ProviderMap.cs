using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Implementation of base functionality for the <see cref="VieweRxDownloadSetting_Provider"/> DbView
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_ProviderMap : EntityMap
	{
		/// <summary>
		/// Creates an EntityObjectList of VieweRxDownloadSetting_Provider objects, populated with the contents of the specified collection.
		/// </summary>
		/// <param name="list">The collection to populate the list with.</param>
		/// <returns>The list.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a new list, left empty when list is null.
			EntityObjectList<VieweRxDownloadSetting_Provider> retList = new EntityObjectList<VieweRxDownloadSetting_Provider>();
			if (list != null)
				retList.AddRange(list);
			return retList;
		}
		#region EntityMap Implementation
		/// <summary>
		/// Returns the IEntityObject implementation for the object that this map represents
		/// </summary>
		public override Type ObjectType { get { return typeof(VieweRxDownloadSetting_Provider); } }
		/// <summary>
		/// Returns the list type that holds objects of the type represented by the map.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<VieweRxDownloadSetting_Provider>); } }
		/// <summary>
		/// Returns the name of the table that the object represents
		/// </summary>
		public override string TableName { get { return "VieweRxDownloadSetting_Provider"; } }
		/// <summary>
		/// Returns an array of property names that are the primary key of this table
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return _pkcolumns; } }

		/// <summary>
		/// The key must match the primary column set in WriteBasicSchema and the child column of
		/// the Provider relation.
		/// </summary>
		static readonly string[] _pkcolumns = new string[] {"ProviderUid" };
		/// <summary>
		/// Returns a list of columns return by this DbView.
		/// </summary>
		public override string[] Columns { get { return _columns; } }

		/// <summary>
		/// Keep this in step with _attributes. HasColumn searches only this array.
		/// </summary>
		static readonly string[] _columns = new string[] {"ProviderUid", "DownloadeMedHx", "LastSuccessfulDate", "DownloadPreviuos", "MonthstoDownload", "DownloadRxBenefits", "DAWIgnoreMatch" };
		/// <summary>
		/// Returns a list of all attributes for the IEntityObject
		/// </summary>
		public override string[] Attributes { get { return _attributes; } }

		static readonly string[] _attributes = new string[] {"ProviderUid", "DownloadeMedHx", "LastSuccessfulDate", "DownloadPreviuos", "MonthstoDownload", "DownloadRxBenefits", "DAWIgnoreMatch" };
		/// <summary>
		/// Returns a list of relations for the IEntityObject
		/// </summary>
		public override string[] Relations { get { return _relations; } }

		/// <summary>
		/// This name must match the key in GetRelationInfos and the name the entity object
		/// registers in its constructor.
		/// </summary>
		static readonly string[] _relations = new string[] {"Provider" };
		/// <summary>
		/// Returns the list of columns that are unique indexes
		/// </summary>
		public override string[] UniqueIndexes { get { return _uniqueindexes; } }

		static readonly string[] _uniqueindexes = new string[] { };
		/// <summary>
		/// Returns the properties that are large text fields
		/// </summary>
		public override string[] LargeProperties { get { return _largeProperties; } }

		static readonly string[] _largeProperties = new string [] {};
		/// <summary>
		/// Returns the columns of the given unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 
			return null; 
		}

		/// <summary>
		/// Returns the extended properties that decorate the EntityObject that this EntityMap represents.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return _extendedProperties; } }

		static readonly System.Collections.Specialized.StringDictionary _extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Returns the class maps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return _classMaps; } }

		/// <summary>
		/// This is null because there is no discriminator column, which matches ClassMapColumn.
		/// </summary>
		static readonly IDictionary<object, Type> _classMaps = null;
		/// <summary>
		/// Returns the name of the column that contains discriminator values (used by class maps)
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		/// <summary>
		/// Returns the "suffix" to add to all database objects
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// Returns whether this object uses a database view rather than an actual table
		/// </summary>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Returns whether this object uses a user defined view rather than an actual table
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// Returns the property names, and their associated types
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// A capacity of 1 matches the single Provider relation.
			IDictionary dict = new Hashtable( 1 );

			// The names differ here: the parent key is Provider.PersonUid and the child key is
			// ProviderUid. Swapping them would join on the wrong column.
			dict.Add("Provider"
			, new RelationInfo(Factory, typeof(Provider), typeof(VieweRxDownloadSetting_Provider), "PersonUid", "ProviderUid"));

			return dict;
		}
		/// <summary>
		/// Returns the <see cref="IPkInitializer"/> for this map
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Creates the object schema in the given datatable.
		/// </summary>
		/// <param name="table">The table to add the columns to.</param>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;
			// The key column is unique and becomes the primary key below.
			col = table.Columns.Add( "ProviderUid", typeof(System.Guid));
			col.Unique = true; col.AllowDBNull = true;
			col = table.Columns.Add( "DownloadeMedHx", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastSuccessfulDate", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DownloadPreviuos", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add( "MonthstoDownload", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DownloadRxBenefits", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add( "DAWIgnoreMatch", typeof(System.Boolean));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn [] { table.Columns["ProviderUid"] };
			// Setting PrimaryKey forces AllowDBNull to false. This line must follow it to turn
			// nulls back on.
			table.Columns["ProviderUid"].AllowDBNull = true;
		}
		/// <summary>
		/// Creates the relations between this object and others.
		/// </summary>
		/// <param name="table">The table to add the relations to.</param>
		protected override void WriteRelations(DataTable table)
		{
			// The existence check stops Add from throwing when the relation is already in the
			// DataSet.
			if(table.DataSet.Relations["Provider*VieweRxDownloadSetting_Provider.ProviderUid"] == null)
			{
				// When the Provider table is absent, no relation is created.
				if(table.DataSet.Tables.Contains("Provider"))
				{
					// The parent column is PersonUid, not ProviderUid, to match GetRelationInfos.
					DataRelation rel = table.DataSet.Relations.Add("Provider*VieweRxDownloadSetting_Provider.ProviderUid"
					, table.DataSet.Tables["Provider"].Columns["PersonUid"]
					, table.DataSet.Tables["VieweRxDownloadSetting_Provider"].Columns["ProviderUid"]);
					// With Rule.None, changes to a Provider's key or its deletion do not cascade
					// into this view.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
		}
		/// <summary>
		/// Returns whether the object has a property of the given name
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the property exists, false otherwise.</returns>
		public override bool HasColumn(string propName)
		{
			foreach(string s in Columns)
			{
				// The match is exact and case-sensitive.
				if(s == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns whether the given property is required (non-null)
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Every column allows nulls, so no property is required.
			return false;
		}

		/// <summary>
		/// Returns whether the given property is hidden
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns whether the given property is a "Large" property
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum length of the given property
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every name, including unknown ones.
			return -1;
		}

		/// <summary>
		/// Returns the scale of the given numeric property
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of the given property
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the <see cref="DateTimeBehavior"/> for the property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return default(DateTimeBehavior);
		}

		/// <summary>
		/// Returns the SQL Server type of the column
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The column type.</returns>
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName)
			{
				case "ProviderUid": return @"UNIQUEIDENTIFIER";
				case "DownloadeMedHx": return @"BIT";
				case "LastSuccessfulDate": return @"BIT";
				case "DownloadPreviuos": return @"BIT";
				case "MonthstoDownload": return @"SMALLINT";
				case "DownloadRxBenefits": return @"BIT";
				case "DAWIgnoreMatch": return @"BIT";
				// An unknown name throws here, whereas GetPropertyType hands it to the base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Return the CLR Type for the property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The type of the property</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProviderUid": return typeof(System.Guid);
				case "DownloadeMedHx": return typeof(System.Boolean);
				case "LastSuccessfulDate": return typeof(System.Boolean);
				case "DownloadPreviuos": return typeof(System.Boolean);
				case "MonthstoDownload": return typeof(System.Int16);
				case "DownloadRxBenefits": return typeof(System.Boolean);
				case "DAWIgnoreMatch": return typeof(System.Boolean);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns the RelationInfo for the given property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>the RelationInfo for this property.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the key column yields a relation, and it uses the same
				// PersonUid-to-ProviderUid pairing as GetRelationInfos.
				case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(VieweRxDownloadSetting_Provider), "PersonUid", "ProviderUid");
			}
			return null;
		}

		/// <summary>
		/// Gets the name of the root element used in XML serialization
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>the name of the root element used in XML serialization</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, because no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion // EntityMap Implementation
	}
}

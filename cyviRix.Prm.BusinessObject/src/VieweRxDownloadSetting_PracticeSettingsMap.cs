using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Implementation of base functionality for the <see cref="VieweRxDownloadSetting_PracticeSettings"/> DbView
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_PracticeSettingsMap : EntityMap
	{
		/// <summary>
		/// Creates an EntityObjectList of VieweRxDownloadSetting_PracticeSettings objects, populated with the contents of the specified collection.
		/// </summary>
		/// <param name="list">The collection to populate the list with.</param>
		/// <returns>The list.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a new list, left empty when list is null, so callers never need to
			// check the result for null.
			EntityObjectList<VieweRxDownloadSetting_PracticeSettings> retList = new EntityObjectList<VieweRxDownloadSetting_PracticeSettings>();
			if (list != null)
				retList.AddRange(list);
			return retList;
		}
		#region EntityMap Implementation
		/// <summary>
		/// Returns the IEntityObject implementation for the object that this map represents (the type of the <c>T</c> parameter in the EntityObject&lt;T&gt;
		/// that this map represents
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override Type ObjectType
		{
			get
			{
				return typeof(VieweRxDownloadSetting_PracticeSettings);
			}
		}
		/// <summary>
		/// Returns the list type that holds object of the type represented by teh map.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<VieweRxDownloadSetting_PracticeSettings>);
			}
		}
		/// <summary>
		/// Returns the name of the table that the object represents
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string TableName { get { return "VieweRxDownloadSetting_PracticeSettings"; } }
		/// <summary>
		/// Returns an array of property names that are the primary key of this table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return _pkcolumns;
			}
		}
	
		/// <summary>
		/// The key must match the column made primary in WriteBasicSchema and the child column of
		/// the PracticeSettings relation.
		/// </summary>
		static readonly string[] _pkcolumns = new string[] {"PracticeSettingsUid" };
		/// <summary>
		/// Returns a list of columns return by this DbView.  Note that this does not mean the list of columns the DbView is sourced from.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] Columns
		{
			get
			{
				return _columns;
			}
		}
	
		/// <summary>
		/// Columns and _attributes list the same names in the same order. HasColumn searches only
		/// this array, so a column added to the schema but not here reports false.
		/// </summary>
		static readonly string[] _columns = new string[] {"PracticeSettingsUid", "DownloadeMedHx", "LastSuccessfulDate", "DownloadPreviuos", "MonthstoDownload", "DownloadRxBenefits", "DAWIgnoreMatch" };
		/// <summary>
		/// Returns a list of all attributes for the IEntityObject
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] Attributes
		{
			get
			{
				return _attributes;
			}
		}
	
		static readonly string[] _attributes = new string[] {"PracticeSettingsUid", "DownloadeMedHx", "LastSuccessfulDate", "DownloadPreviuos", "MonthstoDownload", "DownloadRxBenefits", "DAWIgnoreMatch" };
		/// <summary>
		/// Returns a list of relations for the IEntityObject
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] Relations
		{
			get
			{
				return _relations;
			}
		}
	
		/// <summary>
		/// This name must match the key added in GetRelationInfos and the relation registered by
		/// the entity object.
		/// </summary>
		static readonly string[] _relations = new string[] {"PracticeSettings" };
			/// <summary>
		/// Returns the list of columns that are unique indexes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] UniqueIndexes
		{
			get
			{
				return _uniqueindexes;
			}
		}
	
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		static readonly string[] _uniqueindexes = new string[] { };
		/// <summary>
		/// Returns the properties that are large text fields
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] LargeProperties
		{
			get 
			{
				return _largeProperties; 
			}
		}

		static readonly string[] _largeProperties = new string [] {};
		/// <summary>
		/// Returns the columns of the given unique index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 
			return null; 
		}

		/// <summary>
		/// Returns the extended properties that decorate the EntityObject that this EntityMap represents.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return _extendedProperties;
			}
		}
	
		static readonly System.Collections.Specialized.StringDictionary _extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Returns the class maps
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return _classMaps;
			}
		}

		/// <summary>
		/// This is null rather than empty because there is no discriminator column; it pairs with
		/// ClassMapColumn returning null.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> _classMaps = null;
		/// <summary>
		/// Returns the name of the column that contains discriminator values (used by class maps)
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the "suffix" to add to all database objects
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string DatabaseSuffix 
		{ 
			get { return ""; }
		}
		/// <summary>
		/// Returns whether this object uses a databse view rather than an actual table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Returns whether this object uses a user defined view rather than an actual table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom update command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom insert command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Returns whether this object must use a custom delete command
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// Returns the property names, and their associated types
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// A capacity of 1 matches the single relation listed in _relations.
			IDictionary dict = new System.Collections.Hashtable( 1 );
			
			// The parent key in PracticeSettings and the child key in this view share the name
			// PracticeSettingsUid.
			dict.Add("PracticeSettings"
			, new RelationInfo(Factory, typeof(PracticeSettings), typeof(VieweRxDownloadSetting_PracticeSettings), "PracticeSettingsUid","PracticeSettingsUid"));

			return dict;
		}
		/// <summary>
		/// Returns the <see cref="IPkInitializer"/> for this map
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Creates the object schema in the given datatable.
		/// </summary>
		/// <param name="table">The table to add the columns to.</param>
		[ExcludeFromCodeCoverage]
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;
			// The key column is marked unique here and also becomes the primary key further down.
			col = table.Columns.Add( "PracticeSettingsUid", typeof(System.Guid));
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
			table.PrimaryKey = new DataColumn [] { table.Columns["PracticeSettingsUid"] };
			// Assigning PrimaryKey makes ADO.NET set AllowDBNull to false. This line turns nulls
			// back on, so it must stay after the PrimaryKey assignment.
			table.Columns["PracticeSettingsUid"].AllowDBNull = true;
		}
		/// <summary>
		/// Creates the relations bvetween this object and others.
		/// </summary>
		/// <param name="table">The table to add the relations to.</param>
		[ExcludeFromCodeCoverage]
		protected override void WriteRelations(DataTable table)
		{
			// Relation names are unique within a DataSet. The check stops Add from throwing when
			// the relation already exists.
			if(table.DataSet.Relations["PracticeSettings*VieweRxDownloadSetting_PracticeSettings.PracticeSettingsUid"] == null)
			{
				// When the PracticeSettings table is not in this DataSet, no relation is created.
				if(table.DataSet.Tables.Contains("PracticeSettings"))
				{
					DataRelation rel = table.DataSet.Relations.Add("PracticeSettings*VieweRxDownloadSetting_PracticeSettings.PracticeSettingsUid"
					, table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"]
					, table.DataSet.Tables["VieweRxDownloadSetting_PracticeSettings"].Columns["PracticeSettingsUid"]);
					// With Rule.None, changing or deleting a parent key does not cascade into rows
					// of this view.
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
		[ExcludeFromCodeCoverage]
		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive.
			foreach(string s in Columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns whether the given property is required (non-null)
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the property is required, false otherwise.</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsRequired(string propName)
		{
			// Every column allows nulls, so no property is required.
			return false;
		}

		/// <summary>
		/// Returns whether the given property is hidden
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the property is hidden, false otherwise.</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns whether the given property is a "Large" property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the property is a LargeProperty, false otherwise.</returns>
		[ExcludeFromCodeCoverage]
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum length of the given property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The maximum length of the column.</returns>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns -1 for every name, including unknown ones. The same holds for scale and
			// precision below.
			return -1;
		}

		/// <summary>
		/// Returns the scale of the give numeric property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The maximum scale of the property.</returns>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of the given property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The maximum precision of the property.</returns>
		[ExcludeFromCodeCoverage]
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the <see cref="DateTimeBehavior"/> for the property.
		/// </summary>
		/// <param name="propName">The property to retrieve the value for.</param>
		[ExcludeFromCodeCoverage]
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return default(DateTimeBehavior);
		}
		
		/// <summary>
		/// Returns the SQL Server type of the column
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The column type.</returns>
		[ExcludeFromCodeCoverage]
		public override string GetPropertyTypeName(string propName) 
		{
			// An unknown name throws here, whereas GetPropertyType hands it to the base class.
			switch(propName)
			{
				case "PracticeSettingsUid": return @"UNIQUEIDENTIFIER";
				case "DownloadeMedHx": return @"BIT";
				case "LastSuccessfulDate": return @"BIT";
				case "DownloadPreviuos": return @"BIT";
				case "MonthstoDownload": return @"SMALLINT";
				case "DownloadRxBenefits": return @"BIT";
				case "DAWIgnoreMatch": return @"BIT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Return the CLR Type for the property
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The type of the property</returns>
		[ExcludeFromCodeCoverage]
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PracticeSettingsUid": return typeof(System.Guid);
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
		/// Returns the RelationInfo for properties where the relationship is a collection of child objects in containment model (not reference model)
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>the RelationInfo for this property.</returns>
		[ExcludeFromCodeCoverage]
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the key column yields a relation. Every other name, including
				// "PracticeSettings", gets null.
				case "PracticeSettingsUid": return new RelationInfo(Factory, typeof(PracticeSettings), typeof(VieweRxDownloadSetting_PracticeSettings), "PracticeSettingsUid", "PracticeSettingsUid");
			}
			return null;
		}
	
		/// <summary>
		/// Gets the name of the root element used in XML serialization
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>the name of the root element used in XML serialization</returns>
		[ExcludeFromCodeCoverage]
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, because no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion // EntityMap Implementation
	}
}

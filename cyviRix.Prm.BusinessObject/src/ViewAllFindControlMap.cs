using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for <see cref="ViewAllFindControl"/>. (Never use this class directly.)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewAllFindControlMap: EntityMap
	{
		
		#region Class Fields
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		
		/// <summary>
		/// Returns the EntityObjectList specific to ViewAllFindControl
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewAllFindControl> eol = new EntityObjectList<ViewAllFindControl>();
			// A null input yields an empty list.
			if (list != null) ((EntityObjectCollection<ViewAllFindControl>)eol).AddRange(list);
			return eol;
		}
		
		/// <summary>
		/// Returns System.Type typeof(<see cref="ViewAllFindControl"/>).
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewAllFindControl); }
		}
		
		/// <summary>
		/// Returns System.Type typeof(EntityObjectList&lt;<see cref="ViewAllFindControl"/>&gt;).
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewAllFindControl>); }
		}
		
		/// <summary>
		/// Returns "ViewAllFindControl" as both the EntityObject name and the table name.
		/// </summary>
		public override string TableName
		{
			get { return "ViewAllFindControl"; }
		}
		
		/// <summary>
		/// Returns a string[] { "Uid" }. These are the column names that make up the primary key for ViewAllFindControl.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		private static readonly string[] pkcolumns = new string[] {"Uid"};
		
		/// <summary>
		/// Returns a string[]. These are the column names as they exist on ViewAllFindControl.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Must stay aligned with attributes and with every switch below when a column changes.
		/// </summary>
		private static readonly string[] columns = new string[] { "Uid", "ExternalId", "Name", "Id", "Notes", "Inactive", "UserDefined" };
		
		/// <summary>
		/// Returns a string[]. These are the property names as they exist on ViewAllFindControl.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		private static readonly string[] attributes = new string[] { "Uid", "ExternalId", "Name", "Id", "Notes", "Inactive", "UserDefined" };

		/// <summary>
		/// Returns a string[] of all relations added by calling AddRelation on the ViewAllFindControl map.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// The view has no relations, so GetRelationInfos returns an empty dictionary.
		/// </summary>
		private static readonly string[] relations = {};

		private static readonly string[] uniqueindexes = new string[] {};
		
		private static readonly string[] largeProperties = new string[] {};
		
		/// <summary>
		/// Returns a string[] of all large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// System.Collections.IDictionary GetRelationInfos ()
		/// </summary>		
		protected override IDictionary GetRelationInfos() 
		{
			// Capacity 0 matches the empty relations array.
			IDictionary dict = new Hashtable(0);
	
			return dict;
		}
		
		
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Returns the System.Collections.Generic.IDictionary of Classes that map to this entity.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Returns true since this EntityMap is a view.
		/// </summary>
		public override bool IsView
		{
			// Marked as a view, so the factory for this type derives from ObjectFactoryView.
			get { return true; }
		}
		
		/// <summary>
		/// Returns false since this is not a user defined view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns "" since table names in the database do not have suffixes
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// Returns null because there is no class map column for ViewAllFindControls
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Returns a string[] of unique indexes on the related database table
		/// </summary>
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns a string[] of column names for a given unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the <see cref="ViewAllFindControl"/> Extended Properties.
		/// </summary>		
		public override StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Returns an initializer for this entity based on the Pk Strategy specified in the Model.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			// A Guid initializer is supplied even though this map is a view.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Used during schema generation
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
							dc = table.Columns.Add("Uid", typeof(Guid));
				dc.Unique = true;
				
								dc = table.Columns.Add("ExternalId", typeof(string));
					dc.AllowDBNull = true;
				
								// Name is required, so null is left disallowed, unlike ExternalId,
								// Id and Notes.
								dc = table.Columns.Add("Name", typeof(string));
								
								dc = table.Columns.Add("Id", typeof(string));
					dc.AllowDBNull = true;
				
								dc = table.Columns.Add("Notes", typeof(string));
					dc.AllowDBNull = true;
				
								dc = table.Columns.Add("Inactive", typeof(bool));
								
								dc = table.Columns.Add("UserDefined", typeof(Int16));
					// Set last, after the Uid column exists.
					table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
		}
		
		/// <summary>
		/// Returns true if the property propName is a column on the ViewAllFindControl table.
		/// </summary>
		/// <param name="propName">The property name to check for the matching column</param>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns) 
			{
				if (s == propName ) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns true if the column matching the given propName is specified as Required in the model, false if not.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
								case "Uid":
					return true;
								case "Name":
					return true;
								case "Inactive":
					return true;
								case "UserDefined":
					return true;
				default:
				    return false;
			}
		}
		
		/// <summary>
		/// Returns true if the column is marked with Hidden=true in the entity map (never displayed to user, even on PlayPen)
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsHidden(string propName)
		{
			return false;
		}		
		
		/// <summary>
		/// Returns true if the property should not be included on generic views over ViewAllFindControl.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Generated function that returns the MaxSize of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the MaxSize for</param>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
								// Limits in characters for the VARCHAR columns; Notes is TEXT and
								// has no limit here (-1).
								case "ExternalId": return 25;
								case "Name": return 50;
								case "Id": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// Generated function that returns the Scale of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Scale for</param>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Generated function that returns the Precision of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Precision for</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
								// TINYINT precision, held in an Int16.
								case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the enum DateTimeBehavior of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the DateTimeBehavior for</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the string name of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the type for</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
								case "Uid": return "UNIQUEIDENTIFIER";
								case "ExternalId": return "VARCHAR";
								case "Name": return "VARCHAR";
								case "Id": return "VARCHAR";
								case "Notes": return "TEXT";
								case "Inactive": return "BIT";
								case "UserDefined": return "TINYINT";
				// Unknown names throw, unlike GetPropertyType which falls back to the base.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the .NET System.Type for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Type for</param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
								case "Uid": return typeof(System.Guid);
								case "ExternalId": return typeof(System.String);
								case "Name": return typeof(System.String);
								case "Id": return typeof(System.String);
								case "Notes": return typeof(System.String);
								case "Inactive": return typeof(System.Boolean);
								case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a <see cref="RelationInfo"/> if propName corresponds to a property defined on this type that is a reference to another object,
		/// null is returned for all other property types.
		/// </summary>
		/// <param name="propName">The property to get the RelationInfo for</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}

/*
 * Maps the view ViewFindPQRI, which both IsView and IsUDFView mark, onto Neo entity objects keyed
 * by the Guid PQRIMeasureUid. ViewFindPQRIBase exposes nine read-only properties read from the
 * DataRow it wraps, plus GetProperty and IsDBNullValue for lookups by name that turn DBNull into
 * null or true. ViewFindPQRIRelation returns related objects as new read-only or sorted typed
 * lists. ViewFindPQRIFactory fetches objects by key, Qualifier, stored procedure or all at once
 * through its ObjectContext. ViewFindPQRIMap holds the column metadata and the DataTable schema
 * that the other classes depend on.
 */
#pragma warning disable 1591
#region Using

using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

#endregion Using

namespace cyviRix.Prm.BusinessObject
{
#region ViewFindPQRIBase

	/// <summary>
	/// This object represents the properties and methods of a ViewFindPQRI.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPQRIBase : global::Neo.Framework.EntityObject<ViewFindPQRI>
	{
		#region Constructors

		/// <summary>
		/// The properties below all read from this row; none of them has a setter.
		/// </summary>
		public ViewFindPQRIBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual System.Guid PQRIMeasureUid
		{
			get
			{
				// Each getter reads its column by name through GetRowValue; the flag passed is
				// true only for Inactive, Name and UserDefined.
				return this.GetRowValue<System.Guid>("PQRIMeasureUid", false);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
		}

		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
		}

		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
		}

		public virtual global::Neo.Core.NeoDate EffectiveDate
		{
			get
			{
				// The DataTable column is DateTime in WriteBasicSchema, but the property is
				// NeoDate, the type GetPropertyType reports too.
				return this.GetRowValue<global::Neo.Core.NeoDate>("EffectiveDate", false);
			}
		}

		public virtual global::Neo.Core.NeoDate ExpirationDate
		{
			get
			{
				return this.GetRowValue<global::Neo.Core.NeoDate>("ExpirationDate", false);
			}
		}

		public virtual System.Guid PQRIDiseaseGroupUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PQRIDiseaseGroupUid", false);
			}
		}

		#endregion Public Properties

		#region Framework Properties

		// Used to determine if property is null (to set return value from GetProperty or to throw exception for a primitive type such as string or int in indexer.
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the context's read lock for this table name; the nested conditional picks
			// the column, and an unknown name returns false rather than throwing, so it looks the
			// same as a non-null value.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () =>
			{ return (propName == "PQRIMeasureUid" ? this.Row["PQRIMeasureUid"] == System.DBNull.Value : 
					(propName == "ExternalID" ? this.Row["ExternalID"] == System.DBNull.Value : 
					(propName == "Inactive" ? this.Row["Inactive"] == System.DBNull.Value : 
					(propName == "Name" ? this.Row["Name"] == System.DBNull.Value : 
					(propName == "Notes" ? this.Row["Notes"] == System.DBNull.Value : 
					(propName == "UserDefined" ? this.Row["UserDefined"] == System.DBNull.Value : 
					(propName == "EffectiveDate" ? this.Row["EffectiveDate"] == System.DBNull.Value : 
					(propName == "ExpirationDate" ? this.Row["ExpirationDate"] == System.DBNull.Value : 
					(propName == "PQRIDiseaseGroupUid" ? this.Row["PQRIDiseaseGroupUid"] == System.DBNull.Value : 
						false)))))))));});
		}

		public override bool IsComplete
		{
			get
			{
				// Complete means the four required columns are non-null: PQRIMeasureUid, Inactive,
				// Name and UserDefined, the same set IsRequired lists. The row is read directly
				// here, outside the read lock that IsDBNullValue takes.
				return (this.Row["PQRIMeasureUid"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value && this.Row["Name"] != System.DBNull.Value && this.Row["UserDefined"] != System.DBNull.Value);
			}
		}

		// Used by service components.
		public override object GetProperty(string propName)
		{
			// check for attributes
			switch (propName)
			{
				case "PQRIMeasureUid":
					// The key is the one case returned through its getter without a DBNull check.
					return this.PQRIMeasureUid;

				case "ExternalID":
					// DBNull gives null rather than calling the typed getter; every case after
					// this one works the same way, and value types such as Inactive come back
					// boxed.
					if (this.Row["ExternalID"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.ExternalID;
					}

				case "Inactive":
					if (this.Row["Inactive"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Inactive;
					}

				case "Name":
					if (this.Row["Name"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Name;
					}

				case "Notes":
					if (this.Row["Notes"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Notes;
					}

				case "UserDefined":
					if (this.Row["UserDefined"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.UserDefined;
					}

				case "EffectiveDate":
					if (this.Row["EffectiveDate"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.EffectiveDate;
					}

				case "ExpirationDate":
					if (this.Row["ExpirationDate"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.ExpirationDate;
					}

				case "PQRIDiseaseGroupUid":
					if (this.Row["PQRIDiseaseGroupUid"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.PQRIDiseaseGroupUid;
					}

			// Propagate to base class.
				default:
					// Names not handled above are passed to the base GetProperty.
					return base.GetProperty(propName);
			}
		}

		#endregion Framework Properties

	}

#endregion ViewFindPQRIBase

#region ViewFindPQRIRelation

	/// <summary>
	/// Used to query one-to-many and many-to-many relationships, and contains zero or more ViewFindPQRI objects related by a given relation.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPQRIRelation : global::Neo.Framework.ObjectRelationBase<ViewFindPQRI>
	{

		#region Constructors

		/// <summary>
		/// Passes the owning entity and the relation name straight to ObjectRelationBase.
		/// </summary>
		public ViewFindPQRIRelation(global::Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also forwards the update and delete rules to the base class.
		/// </summary>
		public ViewFindPQRIRelation(global::Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

#endregion Constructors

		#region GetReadOnlyList

		/// <summary>
		/// Used to retrieve a read only list of related ViewFindPQRI objects. Complexity: O(n).
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> GetReadOnlyList()
		{
			// A new list from the entity-map factory is filled by the base class and made
			// read-only; the cast throws if the list is not typed for ViewFindPQRI.
			global::Neo.Core.IEntityObjectList<ViewFindPQRI> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPQRI>();
			this.CopyToListAndMakeReadOnly(aTempList);
			return aTempList;
		}

		#endregion GetReadOnlyList

		#region GetSortedList

		/// <summary>
		/// Used to sort a list of current ViewFindPQRI objects by a given property.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
		{
			global::Neo.Core.IEntityObjectList<ViewFindPQRI> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPQRI>();
			// Each call sorts its own new list, so earlier results keep their order.
			this.CopyToListAndSort(aTempList, propName, dir);
			return aTempList;
		}

		/// <summary>
		/// Used to sort a list of current ViewFindPQRI objects by given properties.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
		{
			global::Neo.Core.IEntityObjectList<ViewFindPQRI> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPQRI>();
			// The one dir argument goes with the whole propertyNames array.
			this.CopyToListAndSort(aTempList, propertyNames, dir);
			return aTempList;
		}

		/// <summary>
		/// Used to sort a list of current ViewFindPQRI objects by a given comparer.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> GetSortedList(System.Collections.IComparer comparer)
		{
			global::Neo.Core.IEntityObjectList<ViewFindPQRI> aTempList = (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPQRI>();
			// The IComparer alone decides the order.
			this.CopyToListAndSort(aTempList, comparer);
			return aTempList;
		}

#endregion GetSortedList

#region Find

		/// <summary>
		/// Used to perform query services (bulk query).
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> Find(string qualifierFormat, params object[] parameters)
		{
            // Narrows the untyped base result to the typed list.
            return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)base.Find(qualifierFormat, parameters);
		}

#endregion Find

	}

#endregion ViewFindPQRIRelation

#region Factory interface

	/// <summary>
	/// Used to create ViewFindPQRI objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPQRIFactory : global::Neo.Framework.ObjectFactoryUDFView<ViewFindPQRI>
	{
		#region Constructors

		/// <summary>
		/// Derives from ObjectFactoryUDFView, in line with IsUDFView being true in the map.
		/// </summary>
		public ViewFindPQRIFactory(global::Neo.Core.ObjectContext context) : 
				base(context)
		{
		}

		#endregion Constructors

		#region ReplaceObject

        /// <summary>
        /// Using Guid.
        /// </summary>
        public ViewFindPQRI ReplaceObject(object[] eMapArgs, global::System.Guid arg0)
        {
            // Unlike FindObject, this takes an extra eMapArgs array, passed to ReloadObject ahead
            // of the one-element key array for PQRIMeasureUid.
            return base.ReloadObject(eMapArgs, new object[] {arg0});
        }

		#endregion ReplaceObject

#region FindObject

		/// <summary>
		/// Using Guid.
		/// </summary>
		public ViewFindPQRI FindObject(global::System.Guid arg0)
		{
			// The key has a single column, so one Guid in a one-element array is passed.
			return base.FindObject(new object[] {arg0});
		}

		#endregion FindObject

        #region Find

        /// <summary>
        /// Used to perform query services (bulk query).
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindPQRI> Find(global::Neo.Core.Qualifier q)
        {
            return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)base.Find(q);
        }

        /// <summary>
        /// Used to perform query services (bulk query).
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindPQRI> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Turns the format and its arguments into a Qualifier, then reuses the Qualifier
            // overload.
            return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)this.Find(q);
        }

        #endregion Find

        #region FetchEntityList

        /// <summary>
        /// Returns an object list using a parameterized stored procedure query.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindPQRI> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast throws if the stored procedure's result is not a typed ViewFindPQRI list.
            return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)this.FindStoredProcedure(sSPName, args);
        }

        #endregion FetchEntityList

#region FindAllObjects

		/// <summary>
		/// Loads all objects of this view.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ViewFindPQRI> FindAllObjects()
		{
			return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)base.FindAllObjects();
		}

		#endregion FindAllObjects


        #region ReplaceEntityList

        /// <summary>
        /// Returns an object list using a parameterized stored procedure query.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ViewFindPQRI> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Calls the context's ReplaceEntityList directly, not the factory base.
            return (global::Neo.Core.IEntityObjectList<ViewFindPQRI>)this.Context.ReplaceEntityList(sSPName, args);
        }

        #endregion ReplaceEntityList
    }

#endregion Factory interface

#region Map

	/// <summary>
	/// This class holds mapping information that allows objects to be dynamically created from the map, relations to be traversed, etc.
    /// It is used by ObjectContext and ADO.NET only. Implementers of entity objects do not interact with ViewFindPQRIMap objects.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindPQRIMap : EntityMap
	{
		#region Constructors

		/// <summary>
		/// Needs no arguments, because all map data sits in static fields.
		/// </summary>
		public ViewFindPQRIMap()
		{
		}
		#endregion Constructors

		#region Private Fields

		private static readonly string[] pkcolumns = new string[] {"PQRIMeasureUid"};
		/// <summary>
		/// columns and attributes hold the same nine names in the same order; WriteBasicSchema and
		/// every per-name lookup below must change together with them.
		/// </summary>
		private static readonly string[] columns = new string[] {"PQRIMeasureUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "EffectiveDate", "ExpirationDate", "PQRIDiseaseGroupUid"};
		private static readonly string[] attributes = new string[] {"PQRIMeasureUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "EffectiveDate", "ExpirationDate", "PQRIDiseaseGroupUid"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Two entries: javaName is ViewFindPQRI, and IsUDFView is the string "true", the same flag
		/// the IsUDFView property returns as a bool.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary() { { "javaName", "ViewFindPQRI" }, { "IsUDFView", "true" }, };
		/// <summary>
		/// null, as is ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion Private Fields

		#region Public Methods

		/// <summary>
		/// A null input gives an empty list rather than an exception.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{
			global::Neo.Framework.EntityObjectList<ViewFindPQRI> aTempList =  new global::Neo.Framework.EntityObjectList<ViewFindPQRI>();
			if (list != null)
			{
				aTempList.AddRange(list);
			}
			return aTempList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ViewFindPQRI);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(global::Neo.Framework.EntityObjectList<ViewFindPQRI>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindPQRI";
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

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				// True here, and IsView is true as well.
				return true;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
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
				// Empty, and GetUniqueIndexColumns returns null for any name.
				return ViewFindPQRIMap.uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return ViewFindPQRIMap.extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary aDictionary = new System.Collections.Hashtable(0);
			// Empty, like the relations array; GetPropertyRelationInfo returns null for every
			// name.
			return aDictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on every call.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dataColumn;
			// Columns
			dataColumn = table.Columns.Add("PQRIMeasureUid", typeof(System.Guid));
			// The key column is made unique here and named as the table's PrimaryKey at the end.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			// AllowDBNull is set only on the five columns IsRequired does not list: ExternalID,
			// Notes, EffectiveDate, ExpirationDate and PQRIDiseaseGroupUid.
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("Notes", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("UserDefined", typeof(short));
			// Stored as DateTime in the table, while GetPropertyType and the property getters use
			// NeoDate.
			dataColumn = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PQRIDiseaseGroupUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			// Comes after the Add calls, because the Columns indexer returns null for a column not
			// yet added.
			table.PrimaryKey = new DataColumn[] {table.Columns["PQRIMeasureUid"]};
		}

		public override bool HasColumn(string propName)
		{
			// The assert only acts in debug builds; in release a null name matches nothing and the
			// method returns false.
			System.Diagnostics.Debug.Assert(propName != null);
			// Linear, case-sensitive ordinal comparison against the nine names.
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Used to determine prop is required on users interface.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Four names are required, matching IsComplete; unknown names return false.
			if (propName == "PQRIMeasureUid")
			{
				return true;
			}
			else if (propName == "Inactive")
			{
				return true;
			}
			else if (propName == "Name")
			{
				return true;
			}
			else if (propName == "UserDefined")
			{
				return true;
			}
			return false;
		}



		/// <summary>
		/// Used to determine if prop should be hidden on users interface.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns true if property is large (not good for list displays).
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the max size of the property (length in chars).
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// ExternalID allows 25 characters and Name 255; Notes gives 2147483647, which is
			// int.MaxValue; every other name gives -1.
			if (propName == "ExternalID")
			{
				return 25;
			}
			else if (propName == "Name")
			{
				return 255;
			}
			else if (propName == "Notes")
			{
				return 2147483647;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined has a precision: 3 digits, enough for a TINYINT's largest value,
			// 255.
			if (propName == "UserDefined")
			{
				return 3;
			}
			return -1;
		}

		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "PQRIMeasureUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			else if (propName == "ExternalID")
			{
				return "VARCHAR";
			}
			else if (propName == "Inactive")
			{
				return "BIT";
			}
			else if (propName == "Name")
			{
				return "VARCHAR";
			}
			else if (propName == "Notes")
			{
				// Notes is LONGVARCHAR, matching its int.MaxValue size above.
				return "LONGVARCHAR";
			}
			else if (propName == "UserDefined")
			{
				// Reported as TINYINT, while the CLR type and the DataTable column are short.
				return "TINYINT";
			}
			else if (propName == "EffectiveDate")
			{
				return "DATE";
			}
			else if (propName == "ExpirationDate")
			{
				return "DATE";
			}
			else if (propName == "PQRIDiseaseGroupUid")
			{
				return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw ApplicationException, whereas GetPropertyType falls back to the
			// base.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			if (propName == "PQRIMeasureUid")
			{
				return typeof(System.Guid);
			}
			else if (propName == "ExternalID")
			{
				return typeof(string);
			}
			else if (propName == "Inactive")
			{
				return typeof(bool);
			}
			else if (propName == "Name")
			{
				return typeof(string);
			}
			else if (propName == "Notes")
			{
				return typeof(string);
			}
			else if (propName == "UserDefined")
			{
				return typeof(short);
			}
			else if (propName == "EffectiveDate")
			{
				return typeof(global::Neo.Core.NeoDate);
			}
			else if (propName == "ExpirationDate")
			{
				return typeof(global::Neo.Core.NeoDate);
			}
			else if (propName == "PQRIDiseaseGroupUid")
			{
				return typeof(System.Guid);
			}
			// Names not matched above are passed to the base EntityMap.
			return base.GetPropertyType(propName);
		}

		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			global::Neo.Core.Util.RelationInfo info = null;
			return info;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property here has an XML root name, so every call throws, even for a real column
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion Public Methods
	}

#endregion Map


}
#pragma warning restore 1591

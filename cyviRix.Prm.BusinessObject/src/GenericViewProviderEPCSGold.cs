/*
 * Maps the ViewProviderEPCSGold view onto the Neo entity framework through four cooperating
 * classes: a read-only entity base that reads typed values from its DataRow, a relation wrapper
 * that builds lists of related objects, a factory that loads objects by Guid key, qualifier or
 * stored procedure, and a map that describes the view's schema, key and column metadata. Rows
 * enter through the factory into DataRows whose columns WriteBasicSchema defines, and the entity
 * reads those columns back by name. The column name strings are repeated in every switch and array
 * across the classes, so adding or renaming a column means changing all of them together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// ViewProviderEPCSGoldBase Entity Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewProviderEPCSGoldBase : Neo.Framework.EntityObject<ViewProviderEPCSGold>
	{
		/// <summary>
		/// ViewProviderEPCSGoldBase Default (Internal) Constructor
		/// Constructs a new ViewProviderEPCSGoldBase object using the provided row and context
		/// </summary>
		/// <param name="aRow">Data row</param>
		/// <param name="aContext">Object context</param>
		public ViewProviderEPCSGoldBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// The local is never used; the line exists only for the read of IsCreated itself, so
			// it should not be removed as dead code.
			var created = this.IsCreated; //force evaluation
		}

		/// <summary>
		/// ViewProviderEPCSGold.ProviderUid Property
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			// ProviderUid is the view's only primary key column (see pkcolumns in the map), and
			// its Guid type matches the single parameter that the factory's FindObject and
			// ReplaceObject take.
			get { return this.GetRowValue<System.Guid>("ProviderUid", false);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.AuthenticationUserName Property
		/// </summary>
		public virtual string AuthenticationUserName
		{
			get { return this.GetRowValue<string>("AuthenticationUserName", true);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.DEA Property
		/// </summary>
		public virtual string DEA
		{
			get { return this.GetRowValue<string>("DEA", true);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.FullName Property
		/// </summary>
		public virtual string FullName
		{
			// FullName and ExternalID are the two columns WriteBasicSchema explicitly marks
			// AllowDBNull and the only ones IsComplete and IsRequired leave out, so a DBNull here
			// is allowed; use GetProperty or IsDBNullValue to tell it apart from a real value.
			get { return this.GetRowValue<string>("FullName", false);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.Inactive Property
		/// </summary>
		public virtual bool Inactive
		{
			// Inactive comes from a BIT column and is exposed as a non-nullable bool, so a DBNull
			// in the row can only be seen through IsDBNullValue or GetProperty, which returns null
			// for it.
			get { return this.GetRowValue<bool>("Inactive", true);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.LastName Property
		/// </summary>
		public virtual string LastName
		{
			get { return this.GetRowValue<string>("LastName", true);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.FirstName Property
		/// </summary>
		public virtual string FirstName
		{
			get { return this.GetRowValue<string>("FirstName", true);}
		}

		/// <summary>
		/// ViewProviderEPCSGold.ExternalID Property
		/// </summary>
		public virtual string ExternalID
		{
			// GetPropertyMaxSize caps this column at 25 characters, far below the 255 of most
			// other text columns.
			get { return this.GetRowValue<string>("ExternalID", false);}
		}

		#region Referencing Objects

		/// <summary>
		/// ViewProviderEPCSGold.IsDBNullValue Method
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw row value for DBNull while holding the context's read lock for this
			// table name. Each case tests the column it names; a name outside the eight mapped
			// columns falls through the switch and returns false rather than throwing, so a
			// misspelled name reads as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "ProviderUid":
						return this.Row["ProviderUid"] == DBNull.Value;
					case "AuthenticationUserName":
						return this.Row["AuthenticationUserName"] == DBNull.Value;
					case "DEA":
						return this.Row["DEA"] == DBNull.Value;
					case "FullName":
						return this.Row["FullName"] == DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"] == DBNull.Value;
					case "LastName":
						return this.Row["LastName"] == DBNull.Value;
					case "FirstName":
						return this.Row["FirstName"] == DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// ViewProviderEPCSGold.IsComplete Property
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Requires a non-DBNull value in exactly the six columns IsRequired reports as
				// required; FullName and ExternalID may be DBNull. For example, a row with every
				// column filled except FullName is still complete, while a row whose DEA is DBNull
				// is not.
				return
					this.Row["ProviderUid"] != DBNull.Value &&
					this.Row["AuthenticationUserName"] != DBNull.Value &&
					this.Row["DEA"] != DBNull.Value &&
					this.Row["Inactive"] != DBNull.Value &&
					this.Row["LastName"] != DBNull.Value &&
					this.Row["FirstName"] != DBNull.Value;
			}
		}
		#endregion
		#region Object Access

		/// <summary>
		/// ViewProviderEPCSGold.GetProperty Method
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns each mapped column boxed as object, turning DBNull into a C# null so callers
			// get null instead of whatever the typed getter would produce; names the switch does
			// not know are passed to the base implementation.
			switch (propName)
			{
				case "ProviderUid":
					// No DBNull check here, unlike every other case: WriteBasicSchema makes
					// ProviderUid the DataTable primary key, so the column cannot hold DBNull.
					return ProviderUid;
				case "AuthenticationUserName":
					if (this.Row["AuthenticationUserName"] == DBNull.Value) return null;
					return AuthenticationUserName;
				case "DEA":
					if (this.Row["DEA"] == DBNull.Value) return null;
					return DEA;
				case "FullName":
					if (this.Row["FullName"] == DBNull.Value) return null;
					return FullName;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value) return null;
					// The bool is boxed, so callers get null, true or false as an object.
					return Inactive;
				case "LastName":
					if (this.Row["LastName"] == DBNull.Value) return null;
					return LastName;
				case "FirstName":
					if (this.Row["FirstName"] == DBNull.Value) return null;
					return FirstName;
				case "ExternalID":
					if (this.Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
			}
			// Names outside the eight columns, misspellings included, are resolved by the base
			// EntityObject rather than failing here.
			return base.GetProperty(propName);
		}
		#endregion
	}

	/// <summary>
	/// ViewProviderEPCSGoldRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewProviderEPCSGoldRelation : Neo.Framework.ObjectRelationBase<ViewProviderEPCSGold>
	{

		#region Constructor
		/// <summary>
		/// ViewProviderEPCSGoldRelation.ViewProviderEPCSGoldRelation Constructor
		/// </summary>
		public ViewProviderEPCSGoldRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// ViewProviderEPCSGoldRelation.ViewProviderEPCSGoldRelation Constructor
		/// </summary>
		public ViewProviderEPCSGoldRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// ViewProviderEPCSGoldRelation.GetReadOnlyList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> GetReadOnlyList()
		{
			// Each call creates a new empty list through the map factory and has the base relation
			// fill it and make it read-only through CopyToListAndMakeReadOnly.
			Neo.Core.IEntityObjectList<ViewProviderEPCSGold> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCSGold>() ;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// ViewProviderEPCSGoldRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewProviderEPCSGold> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCSGold>() ;
			// A fresh list per call, filled and sorted by one property, for example LastName with
			// the chosen SortDirection.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// ViewProviderEPCSGoldRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewProviderEPCSGold> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCSGold>() ;
			// Same as the single-property overload but with several property names as sort keys,
			// such as an array holding LastName and FirstName.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// ViewProviderEPCSGoldRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewProviderEPCSGold> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderEPCSGold>() ;
			// Lets the caller supply a non-generic IComparer when the ordering cannot be expressed
			// as property names.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// ViewProviderEPCSGoldRelation.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list; an explicit cast like this throws
			// InvalidCastException if the base returns a different list type.
			return (Neo.Core.IEntityObjectList<ViewProviderEPCSGold>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	/// <summary>
	/// ViewProviderEPCSGoldFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewProviderEPCSGoldFactory : Neo.Framework.ObjectFactoryView<ViewProviderEPCSGold>
	{
		/// <summary>
		/// ViewProviderEPCSGoldFactory.ViewProviderEPCSGoldFactory Constructor
		/// </summary>
		public ViewProviderEPCSGoldFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// ViewProviderEPCSGoldFactory.ReplaceObject Method
		/// </summary>
		public ViewProviderEPCSGold ReplaceObject(System.Guid arg0)
		{
			// Despite its name this delegates to the base ReloadObject with the Guid key, not to a
			// replace operation.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// ViewProviderEPCSGoldFactory.FindObject Method
		/// </summary>
		public ViewProviderEPCSGold FindObject(System.Guid arg0)
		{
			// Looks up by the single Guid key; the typed return comes straight from the generic
			// base.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// ViewProviderEPCSGoldFactory.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// ViewProviderEPCSGoldFactory.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and arguments, then takes the same path as
			// Find(Qualifier), so both overloads give the same results for an equivalent
			// qualifier.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// ViewProviderEPCSGoldFactory.FetchEntityList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> FetchEntityList(string sSPName,params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure; the cast to the typed
			// list throws if the result is of another list type.
			return (Neo.Core.IEntityObjectList<ViewProviderEPCSGold>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// ViewProviderEPCSGoldFactory.FindAllObjects Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> FindAllObjects()
		{
			// The base result is cast to the typed list, with the same cast behaviour as the other
			// finders.
			return (Neo.Core.IEntityObjectList<ViewProviderEPCSGold>) base.FindAllObjects();
		}

		/// <summary>
		/// ViewProviderEPCSGoldFactory.ReplaceEntityList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewProviderEPCSGold> ReplaceEntityList(string sSPName,params object[] args)
		{
			// Unlike FetchEntityList, this goes through the shared ObjectContext rather than the
			// factory's own FindStoredProcedure.
			return (Neo.Core.IEntityObjectList<ViewProviderEPCSGold>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// ViewProviderEPCSGoldMap Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewProviderEPCSGoldMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// ViewProviderEPCSGoldMap.CreateEntityList Method
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Wraps any sequence of entity objects in a typed list; a null sequence yields an
			// empty list rather than null, so callers can enumerate the result without a null
			// check.
			var result = new EntityObjectList<ViewProviderEPCSGold>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.ObjectType Property
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(ViewProviderEPCSGold); }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.ObjectTypeList Property
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewProviderEPCSGold>); }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.TableName Property
		/// </summary>
		public override string TableName
		{
			get { return "ViewProviderEPCSGold"; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.PrimaryKeyColumns Property
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Only ProviderUid forms the key, matching the DataTable primary key set at the end of
			// WriteBasicSchema.
			get { return pkcolumns; }
		}	
	
		/// <summary>
		/// ViewProviderEPCSGoldMap.Columns Property
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>
		/// ViewProviderEPCSGoldMap.Attributes Property
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.Relations Property
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.LargeProperties Property
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.ClassMaps Property
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.IsView Property
		/// </summary>
		public override bool IsView
		{
			// Marks the mapping as a view; with CustomInsertCommand, CustomUpdateCommand and
			// CustomDeleteCommand all returning false, the map declares no custom write commands.
			get { return true; }	
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.IsUDFView Property
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }	
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.CustomUpdateCommand Property
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.CustomInsertCommand Property
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.CustomDeleteCommand Property
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.DatabaseSuffix Property
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.ClassMapColumn Property
		/// </summary>
		public override string ClassMapColumn
		{
			// ClassMapColumn is null and ClassMaps returns a null dictionary, so no column selects
			// among subclasses for this view.
			get { return null; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.UniqueIndexes Property
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetUniqueIndexColumns Method
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            // Returns null for every index name, consistent with UniqueIndexes being an empty
            // array.
            return null;
		}
		
		/// <summary>
		/// ViewProviderEPCSGoldMap.ExtendedProperties Property
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetRelationInfos Method
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// An empty Hashtable: this view declares no relations, matching the empty relations
			// array and GetPropertyRelationInfo returning null.
			var relationInfos = new System.Collections.Hashtable(0);
			return relationInfos; 
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPKInitializer Method
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new NewGuidPkInitializer is returned on each call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// ViewProviderEPCSGoldMap.WriteBasicSchema Method
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Adds the eight columns in the same order as the columns array; ProviderUid is marked
			// unique here and made the primary key below.
			DataColumn column = table.Columns.Add(@"ProviderUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"AuthenticationUserName", typeof(System.String));
			column = table.Columns.Add(@"DEA", typeof(System.String));
			column = table.Columns.Add(@"FullName", typeof(System.String));
			// column always refers to the most recently added column, so this AllowDBNull applies
			// to FullName; moving the line below the next Add would apply it to Inactive instead.
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Inactive", typeof(System.Boolean));
			column = table.Columns.Add(@"LastName", typeof(System.String));
			column = table.Columns.Add(@"FirstName", typeof(System.String));
			column = table.Columns.Add(@"ExternalID", typeof(System.String));
			column.AllowDBNull = true;

		// Setting the DataTable primary key to ProviderUid makes that column unique and
		// non-nullable, which is why GetProperty reads it without a DBNull check.
		table.PrimaryKey = new System.Data.DataColumn[] { 
			table.Columns["ProviderUid"]
		};
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.HasColumn Method
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Linear search with ordinal, case-sensitive string equality, so "providerUid" returns
			// false; a null name matches nothing and also returns false.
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
		/// ViewProviderEPCSGoldMap.IsRequired Method
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Six columns are required; FullName and ExternalID fall through to false, as does any
			// unknown name.
			switch (propName)
			{
				case "ProviderUid":
					return true;
				case "AuthenticationUserName":
					return true;
				case "DEA":
					return true;
				case "Inactive":
					return true;
				case "LastName":
					return true;
				case "FirstName":
					return true;
			}
			return false;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.IsHidden Method
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.IsLargeProperty Method
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyMaxSize Method
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Character limits per text column: 255 for most, 225 for FullName and 25 for
			// ExternalID; ProviderUid, Inactive and unknown names get -1.
			switch (propName)
			{
				case "AuthenticationUserName":
					return 255;
				case "DEA":
					return 255;
				case "FullName":
					return 225;
				case "LastName":
					return 255;
				case "FirstName":
					return 255;
				case "ExternalID":
					return 25;
			}
			return -1;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyScale Method
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyPrecision Method
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyDateTimeBehavior Method
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyTypeName Method
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "AuthenticationUserName":
					return "VARCHAR";
				case "DEA":
					return "VARCHAR";
				case "FullName":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
			}
			// Unlike GetPropertyType, which hands unknown names to the base class, this throws
			// ApplicationException, so the two lookups treat a misspelled name differently.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyType Method
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			// The CLR types line up with GetPropertyTypeName: UNIQUEIDENTIFIER to Guid, VARCHAR to
			// String and BIT to Boolean.
			switch (propName)
			{
				case "ProviderUid":
					return typeof(System.Guid);
				case "AuthenticationUserName":
					return typeof(System.String);
				case "DEA":
					return typeof(System.String);
				case "FullName":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastName":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "ExternalID":
					return typeof(System.String);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetPropertyRelationInfo Method
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every property, consistent with the empty relation set of this view.
			return null;
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.GetXmlPropertyRootName Method
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, mapped or not, so no property of this view has an XML root
			// name.
			throw new System.ApplicationException(@"Unable to find property " + propName); 
		}

		/// <summary>
		/// ViewProviderEPCSGoldMap.ViewProviderEPCSGoldMap Constructor
		/// </summary>
		public ViewProviderEPCSGoldMap() : base ()
		{
		}

        /// <summary>
		/// ViewProviderEPCSGoldMap.pkcolumns field
		/// </summary>
		static readonly string[] pkcolumns = new string[] { 
			"ProviderUid" };

		/// <summary>
		/// ViewProviderEPCSGoldMap.columns field
		/// </summary>
		static readonly string[] columns = new string[] { 
			"ProviderUid",
			"AuthenticationUserName",
			"DEA",
			"FullName",
			"Inactive",
			"LastName",
			"FirstName",
			"ExternalID" };

		/// <summary>
		/// ViewProviderEPCSGoldMap.attributes field
		/// </summary>
		static readonly string[] attributes = new string[] { 
			"ProviderUid",
			"AuthenticationUserName",
			"DEA",
			"FullName",
			"Inactive",
			"LastName",
			"FirstName",
			"ExternalID" };

		/// <summary>
		/// ViewProviderEPCSGoldMap.relations field
		/// </summary>
		static readonly string[] relations = new string[0];

        /// <summary>
		/// ViewProviderEPCSGoldMap.uniqueindexes field
		/// </summary>
		static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// ViewProviderEPCSGoldMap.largeProperties field
		/// </summary>
		static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// ViewProviderEPCSGoldMap.extendedProperties field
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Left null rather than an empty dictionary, so anything reading ClassMaps gets null.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	}
}

using System;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.Client.Data
{
	/// <summary>
	/// Wraps a Neo general object, object factory or object relation.
	/// </summary>
	public class PrmDataObject
	{
		/// <summary>
		/// Normally only one of these three is set, and the properties below test them in the order
		/// general object, factory, relation.
		/// </summary>
		private IGeneralObject go;
		private ObjectFactory neoOF;
		private IEntityObjectRelation neoRelation;
		private string EntityTableName;

		public PrmDataObject()
		{
		}

		/// <summary>
		/// Constructor that builds a Neo ObjectFactory using the context and a name of the
		/// database table that holds the objects that we need to pass back
		/// </summary>
		/// <param name="entityTableName">Name of the table to use to build the object factory</param>
		/// <param name="objectContext">ObjectContext of the currently running thread</param>
		public PrmDataObject(string entityTableName, ObjectContext objectContext)
		{
			// The table name must be known to the shared entity map factory, otherwise the
			// constructor throws.
			IEntityMap entMap = DefaultEntityMapFactory.SharedInstance.GetMap(entityTableName);

			if(entMap == null)
			{
				throw (new ApplicationException("Invalid table name"));
			}

			this.EntityTableName = entityTableName;
			// The factory is built for the mapped concrete object type, not for the name itself.
			this.neoOF = new ObjectFactory(objectContext, entMap.ConcreteObjectType);
		}

		/// <summary>
		/// Constructor that holds onto a Neo General object
		/// </summary>
		/// <param name="go">Neo General Object</param>
		public PrmDataObject(IGeneralObject go)
		{
			this.go = go;
		}

		/// <summary>
		/// Constructor that holds a Neo object factory
		/// </summary>
		/// <param name="neoOF">the object factory</param>
		public PrmDataObject(ObjectFactory neoOF)
		{
			this.neoOF = neoOF;
		}

		/// <summary>
		/// Constructor that holds a Neo object relation
		/// </summary>
		/// <param name="neoRel">the relation</param>
		public PrmDataObject(IEntityObjectRelation neoRel)
		{
			this.neoRelation = neoRel;
		}

		/// <summary>
		/// This object is an IGeneralObject
		/// </summary>
		public IGeneralObject GO
		{
			get { return go; }
		}

		/// <summary>
		/// If this object is an IEntityObject then we can return it otherwise null.
		/// </summary>
		public IEntityObject EO
		{
			get 
			{
				// An XML property is not itself an entity object but exposes its owning one, which
				// is returned instead.
				if (go is IEntityObject)
				{
					return (Neo.Core.IEntityObject)go;
				}
				if (go is XmlProperty)
				{
					return ((XmlProperty) go).Owner;
				}
				return null;
			}
		}
		

		#region Properties
		/// <summary>
		/// Returns the Entity Object Relation.
		/// </summary>
		public IEntityObjectRelation Relation
		{
			get { return this.neoRelation; }
		}

		/// <summary>
		/// Return if this object contains an IGeneralObject
		/// </summary>
		public bool IsEntityObject
		{
			get { return this.go != null; }
		}

		/// <summary>
		/// Return if this object contains an ObjectFactory
		/// </summary>
		public bool IsObjectFactory
		{
			get { return this.neoOF != null; }
		}

		/// <summary>
		/// Return if this object contains an EntityObjectRelation
		/// </summary>
		public bool IsRelation
		{
			get { return this.neoRelation != null; }
		}

		/// <summary>
		/// Return the name of this object.
		/// </summary>
		public string name
		{
			get 
			{
				// A table name given at construction wins over any wrapped object.
				if (this.EntityTableName != null)
				{
					return this.EntityTableName;
				}
				if (this.IsEntityObject)
				{
					return this.go.GetType().Name;
				}
				if (this.IsObjectFactory)
				{
					string name = this.neoOF.GetType().Name;
					// Takes the text between the last dot and the last "Factory" in the type name;
					// for a name such as "PatientFactory" this gives "Patient". Without "Factory"
					// in the name the length goes negative and Substring throws.
					int startIndex = name.LastIndexOf(".") + 1;
					int factoryLength = name.LastIndexOf("Factory") - startIndex;
					return name.Substring(startIndex, factoryLength);
				}
				throw new ApplicationException("No name defined for PrmDataObject.");
			}
		}

		/// <summary>
		/// Return this objects Context Object.
		/// </summary>
		public ObjectContext Context
		{
			get
			{
				if (this.IsEntityObject)
				{
					return this.go.Context;
				}
				if (this.IsObjectFactory)
				{
					return this.neoOF.Context;
				}
				if (this.IsRelation)
				{
					// A relation has no context of its own, so the owner's context is used.
					return ((IGeneralObject)this.neoRelation.Owner).Context;
				}
				throw new ApplicationException("The PrmDataObject was not of any expected type so no ObjectContext can be found", (Exception) null);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Retrieves the value of a PrmDataObject property at the specified path.
		/// </summary>
		/// <param name="columnName">The mapped object property path. </param>
		/// <returns>A Guid object.</returns>
		public Guid GetGuid(string columnName)
		{
			// These typed getters assume a general object is wrapped; with only a factory or
			// relation they fail on the null field.
			return this.go.GetPropertyPath<Guid>(columnName);
		}

		/// <summary>
		/// Retrieves the value of a PrmDataObject property at the specified path.
		/// </summary>
		/// <param name="columnName">The mapped object property path. </param>
		/// <returns>A bool value.</returns>
		public bool GetBool(string columnName)
		{
			return this.go.GetPropertyPath<bool>(columnName);
		}

		/// <summary>
		/// Retrieves the value of a PrmDataObject property at the specified path.
		/// </summary>
		/// <param name="columnName">The mapped object property path. </param>
		/// <returns>An int value.</returns>
		public int GetInt(string columnName)
		{
			return this.go.GetPropertyPath<int>(columnName);
		}

		/// <summary>
		/// Retrieves the value of a PrmDataObject property at the specified path.
		/// </summary>
		/// <param name="propertyName">The mapped object property path. </param>
		/// <returns>A string value.</returns>
		public string GetString(string propertyName)
		{
			object val = this.GetProperty(propertyName);
			// Enums are returned as their integer value, not their name; e.g. a value whose
			// underlying number is 3 returns "3".
			if (val != null && val is Enum)
			{
				return Convert.ToInt32(val).ToString();
			}
            else if (val != null)
            {
                return Convert.ToString(val);
            }
			// A null value yields an empty string rather than null.
			return "";
		}

		/// <summary>
		/// Retrieves the value of a PrmDataObject property at the specified path.
		/// </summary>
		/// <param name="columnName">The mapped object property path. </param>
		/// <returns>A DateTime object.</returns>
		public object GetDateTime(string columnName)
		{
			// Declared as object, so the DateTime comes back boxed.
			return this.go.GetPropertyPath<DateTime>(columnName);
		}

		/// <summary>
		/// Returns a list of the primary key column names, the list could be one or more column
		/// names depending on the primary key needed to identify a specific Entity.
		/// </summary>
		public string[] PrimaryKeyColumns
		{
			get 
			{ 
				
				IEntityObject eo = this.go as IEntityObject;
				if (eo != null)
				{
					return eo.EntityMap.PrimaryKeyColumns;
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the primary key values of the entity object.
		/// </summary>
		public object[] PrimaryKeyValues
		{
			get 
			{
				IEntityObject eo = this.go as IEntityObject;
				if (eo != null)
				{
					return eo.PrimaryKeyValues;
				}
				return null;
			}
		}

		/// <summary>
		/// Retrieves the value of a PrmDataObject property.
		/// </summary>
		/// <param name="propertyName">A PrmDataObject property name.</param>
		/// <returns>An object.</returns>
		public object GetProperty(string propertyName)
		{
            // The false argument is passed through to the property path lookup unchanged.
            return this.go.GetPropertyPath(propertyName, false);
		}

		/// <summary>
		/// Sets the value of a PrmDataObject property with the supplied value.
		/// </summary>
		/// <param name="columnName">A PrmDataObject column name. </param>
		/// <param name="propertyValue">An object.</param>
		public void SetProperty(string columnName, object propertyValue)
		{
			// Writes to an object whose context is already disposed are silently ignored.
			if (this.Context != null && this.Context.IsDisposed)
			{
				return;
			}
			this.go.SetPropertyPath(columnName, propertyValue);	
		}

        public IList FetchRows(string fetch, object[] o)
        {
            if (this.IsEntityObject)
            {
                ObjectContext context = this.go.Context;
                this.neoOF = new ObjectFactory(context, this.go.GetType());
            }
            if (this.IsObjectFactory)
            {
                return this.neoOF.Find(new FetchSpecification(neoOF.EntityMap, Qualifier.Format(fetch, o)));
            }
            return null;
        }

		/// <summary>
		/// Retrieve all rows in a database table up to the limit specified.
		/// </summary>
		/// <param name="limit">Number of rows to be retrieved.</param>
		/// <returns>An IList object.</returns>
		public IList FetchAllRows(int limit)
		{
			if (this.IsEntityObject)
			{
				ObjectContext context = this.go.Context;
				// When a general object is wrapped, a fresh factory for its type replaces any
				// factory held before, so later IsObjectFactory checks also become true.
				this.neoOF = new ObjectFactory(context, this.go.GetType());
			}
			if (this.IsObjectFactory)
			{
				// The limit is passed to the fetch specification with no qualifier, so all rows of
				// the entity up to that count are returned.
				return this.neoOF.Find(new FetchSpecification(neoOF.EntityMap, null, limit));
			}
			return null;
		}

		/// <summary>
		/// Fetches data using a store procedure name and argument list.
		/// </summary>
		/// <param name="sSPName">Name of the store procedure to call.</param>
		/// <param name="args">Store procedure paramater list.</param>
		/// <returns>IList object</returns>
		public IList FetchEntityList(string sSPName, params object[] args)
		{
			if (this.IsEntityObject)
			{
				ObjectContext context = this.go.Context;
				this.neoOF = new ObjectFactory(context, this.go.GetType());
			}
			if (this.IsObjectFactory)
			{
				// Runs through the context, so the stored procedure is not tied to this entity's
				// table.
				return this.neoOF.Context.FetchEntityList(sSPName, args);
			}
			return null;
		}

        /// <summary>
        /// Retrieves all cached data for an entity object.
        /// </summary>
        /// <returns>An IList object.</returns>
        public IList GetCacheData()
        {
            if (this.IsEntityObject)
            {
                ObjectContext context = this.go.Context;
                // As above, this replaces the stored factory; a wrapper holding only a factory
                // returns null here.
                this.neoOF = new ObjectFactory(context, this.go.GetType());
                return this.neoOF.FindAllObjects();
            }
            return null;
        }

		/// <summary>
		/// Uses the Entity Type to craete a new object.
		/// </summary>
		public IEntityObject CreateNewObject()
		{
            if (this.IsEntityObject)
            {
                ObjectContext context = this.go.Context;
                // A wrapped object takes precedence, and the new object has the same runtime type
                // as the wrapped one.
                return context.CreateObject(this.go.GetType(), (object[])null);
            }
            else if (this.IsObjectFactory)
            {
                ObjectContext context = this.neoOF.Context;
                return context.CreateObject(this.neoOF.EntityMap.ObjectType, (object[])null);
            }
			return null;
		}

		/// <summary>
		/// Cleans the object's dirty list.
		/// </summary>
		public void Clean()
		{
			IEntityObject eo = this.go as IEntityObject;
			if (eo != null)
			{
                // Only entity objects can be cleaned; anything else is left as is.
                eo.Clean(true);
			}
		}

		public bool CompareEnitityObject(PrmDataObject otherDataObject)
		{
			// Both sides must wrap a general object; factories and relations never compare equal.
			if(this.IsEntityObject && otherDataObject.IsEntityObject && this.GO.Equals(otherDataObject.GO))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Overriden to string method, it just builds a simple string that lets you know what
		/// type of object that this object is holding/wrapped around.
		/// </summary>
		/// <returns>String value of the what this object encompasses</returns>
		public override string ToString()
		{
			if (this.go != null)
			{
				return this.go.ToString();
			}
			if (this.neoOF != null)
			{
				return this.neoOF.ToString();
			}
			if (this.neoRelation != null)
			{
				return this.neoRelation.ToString();
			}
			return "Empty";
		}

		/// <summary>
		/// Tells you if this object is emtpy
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if (this.go != null)
				{
					return false;
				}
				if (this.neoOF != null)
				{
					return false;
				}
				if (this.neoRelation != null)
				{
					return false;
				}
				return true;
			}
		}
		#endregion
	}

	/// <summary>
	/// Custom event arguments holder.
	/// </summary>
	public class PrmDataObjectEventArgs : EventArgs
	{
		public PrmDataObject dataObject;

		/// <summary>
		/// Constructor for the EventArgs wrapper around the passed PrmDataObject.
		/// </summary>
		/// <param name="dataObject">The PrmDataObject to hold in this EventArgs object.</param>
		public PrmDataObjectEventArgs(PrmDataObject dataObject)
		{
			this.dataObject = dataObject;
		}
	}
}

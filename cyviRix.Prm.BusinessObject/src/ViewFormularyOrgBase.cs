/*
 * Wraps one DataRow of a formulary-organization row set as a typed entity whose properties are
 * read-only getters, each reading a named column through GetRowValue<T>. Callers can read values
 * by property, or by name through GetProperty, which turns DBNull into null for most columns.
 * IsDBNullValue and IsModifiedNull read the row inside the context's EntityObjectLock read lock,
 * keyed by the map's table name. IsComplete requires six columns to be non-null.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFormularyOrgBase : EntityObject<ViewFormularyOrg>
	{
		/// <summary>
		/// Binds the entity to an existing DataRow and ObjectContext by passing both to the base
		/// class; no other state is set up here.
		/// </summary>
		public ViewFormularyOrgBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated) { }
		}

		#region Properties

		/// <summary>
		/// Each getter names its column as a string literal. Renaming a column means changing that
		/// string here and again in IsDBNullValue, IsComplete and GetProperty.
		/// </summary>
		public virtual Guid FormularyOrgUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyOrgUid", false);					
			}
		}

		public virtual String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);					
			}
		}

		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);					
			}
		}

		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", true);					
			}
		}

		public virtual Guid FormularyIdentifierUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyIdentifierUid", false);					
			}
		}

		public virtual String Address1
		{
			get
			{
				return GetRowValue<String>("Address1", false);					
			}
		}

		public virtual String Address2
		{
			get
			{
				return GetRowValue<String>("Address2", false);					
			}
		}

		public virtual String City
		{
			get
			{
				return GetRowValue<String>("City", false);					
			}
		}

		public virtual String State
		{
			get
			{
				return GetRowValue<String>("State", false);					
			}
		}

		public virtual String Zip
		{
			get
			{
				return GetRowValue<String>("Zip", false);					
			}
		}

		public virtual String Country
		{
			get
			{
				return GetRowValue<String>("Country", false);					
			}
		}

		public virtual String PhoneNumber
		{
			get
			{
				return GetRowValue<String>("PhoneNumber", false);					
			}
		}

		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);					
			}
		}

		public virtual String Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);					
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);					
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);					
				// DateTime.MinValue is passed through unchanged so callers can still test for it.
				// Any other value goes through ToLocalTime, which treats a value of Unspecified
				// kind as UTC.
				return dt == DateTime.MinValue ? dt :  dt.ToLocalTime();
			}
		}

		public virtual Boolean IsModified
		{
			get
			{
				return GetRowValue<Boolean>("IsModified", false);					
			}
		}

		/// <summary>
		/// Tells a missing IsModified apart from false: DBNull gives null, otherwise the Boolean
		/// getter's value is returned. The row is read inside PerformUsingReadLock, keyed by
		/// emap.TableName, and IsModified is also called within that same lambda.
		/// </summary>
		public virtual System.Nullable<Boolean> IsModifiedNull
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<Boolean>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object val = this.Row["IsModified"];
                    if (val == DBNull.Value)
                        return null;

                    return IsModified;
                });
			}
		}

		public virtual String FormularyIdentifierName
		{
			get
			{
				return GetRowValue<String>("FormularyIdentifierName", true);					
			}
		}

		#endregion Properties

		/// <summary>
		/// Reports whether the named column holds DBNull, under the same read lock as
		/// IsModifiedNull; a name not in the switch yields false rather than an exception.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch(propName) 
                {
                    case "FormularyOrgUid":
                        return this.Row["FormularyOrgUid"] == DBNull.Value;
                    case "ExternalID":
                        return this.Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return this.Row["Inactive"] == DBNull.Value;
                    case "Name":
                        return this.Row["Name"] == DBNull.Value;
                    case "FormularyIdentifierUid":
                        return this.Row["FormularyIdentifierUid"] == DBNull.Value;
                    case "Address1":
                        return this.Row["Address1"] == DBNull.Value;
                    case "Address2":
                        return this.Row["Address2"] == DBNull.Value;
                    case "City":
                        return this.Row["City"] == DBNull.Value;
                    case "State":
                        return this.Row["State"] == DBNull.Value;
                    case "Zip":
                        return this.Row["Zip"] == DBNull.Value;
                    case "Country":
                        return this.Row["Country"] == DBNull.Value;
                    case "PhoneNumber":
                        return this.Row["PhoneNumber"] == DBNull.Value;
                    case "UserDefined":
                        return this.Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                        return this.Row["Notes"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == DBNull.Value;
                    case "IsModified":
                        return this.Row["IsModified"] == DBNull.Value;
                    case "FormularyIdentifierName":
                        return this.Row["FormularyIdentifierName"] == DBNull.Value;
                    default:
                        return false; //we don't know about this property so we need to return false!
                }
            });
		}
		
		/// <summary>
		/// True only when all six listed columns are non-null; the other columns, such as
		/// ExternalID or Address1, may be DBNull without affecting this result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					(this.Row["FormularyOrgUid"] != DBNull.Value) &&
					(this.Row["Inactive"] != DBNull.Value) &&
					(this.Row["Name"] != DBNull.Value) &&
					(this.Row["FormularyIdentifierUid"] != DBNull.Value) &&
					(this.Row["UserDefined"] != DBNull.Value) &&
					(this.Row["FormularyIdentifierName"] != DBNull.Value) ;
			}
		}
		
		/// <summary>
		/// Name-based access for callers that do not use the typed properties. Most columns come
		/// back as null when the row holds DBNull; for example, a DBNull UserDefined boxes to null
		/// rather than 0. FormularyOrgUid, FormularyIdentifierUid and LastModifiedByUid skip that
		/// check and return their getter's value directly. Unknown names go to the base
		/// GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName) 
			{
				case "FormularyOrgUid":
					return this.FormularyOrgUid;
				case "ExternalID":
					if (this.Row["ExternalID"] == DBNull.Value)
						return null;
					else 
						return this.ExternalID;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
						return null;
					else 
						return this.Inactive;
				case "Name":
					if (this.Row["Name"] == DBNull.Value)
						return null;
					else 
						return this.Name;
				case "FormularyIdentifierUid":
					return this.FormularyIdentifierUid;
				case "Address1":
					if (this.Row["Address1"] == DBNull.Value)
						return null;
					else 
						return this.Address1;
				case "Address2":
					if (this.Row["Address2"] == DBNull.Value)
						return null;
					else 
						return this.Address2;
				case "City":
					if (this.Row["City"] == DBNull.Value)
						return null;
					else 
						return this.City;
				case "State":
					if (this.Row["State"] == DBNull.Value)
						return null;
					else 
						return this.State;
				case "Zip":
					if (this.Row["Zip"] == DBNull.Value)
						return null;
					else 
						return this.Zip;
				case "Country":
					if (this.Row["Country"] == DBNull.Value)
						return null;
					else 
						return this.Country;
				case "PhoneNumber":
					if (this.Row["PhoneNumber"] == DBNull.Value)
						return null;
					else 
						return this.PhoneNumber;
				case "UserDefined":
					if (this.Row["UserDefined"] == DBNull.Value)
						return null;
					else 
						return this.UserDefined;
				case "Notes":
					if (this.Row["Notes"] == DBNull.Value)
						return null;
					else 
						return this.Notes;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				// Returned after the getter's local-time conversion, not as stored in the row.
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else 
						return this.LastModifiedDate;
				case "IsModified":
					if (this.Row["IsModified"] == DBNull.Value)
						return null;
					else 
						return this.IsModified;
				case "FormularyIdentifierName":
					if (this.Row["FormularyIdentifierName"] == DBNull.Value)
						return null;
					else 
						return this.FormularyIdentifierName;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}

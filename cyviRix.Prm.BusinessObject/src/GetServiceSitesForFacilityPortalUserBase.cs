/*
 * Reads rows of a read-only entity that a user-defined-function view supplies, keyed by
 * ServiceSiteUid. The base object exposes each of the eight columns as a getter over the DataRow
 * it was built with. The factory and relation classes hand out typed lists of these objects. The
 * map declares the column names, database types, sizes and the DataTable schema. There are no
 * setters. The nullable getters, IsDBNullValue and GetProperty check the row for DBNull before any
 * typed getter runs, so a missing value becomes null instead of reaching GetRowValue.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using Neo.Core.Util;
	using Qualifiers = Neo.Core.Qualifier;
	using System.Reflection;
	using System.Diagnostics.CodeAnalysis;

	
	/// <summary>
	/// Base business object GetServiceSitesForFacilityPortalUserBase which represents a
	/// GetServiceSitesForFacilityPortalUserBase.
	/// <para>
	/// This class is generated.  Custom business logic should be placed in the
    /// corresponding partner class <see cref="GetServiceSitesForFacilityPortalUser"/>
    /// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1602:EnumerationItemsMustBeDocumented", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1304:NonPrivateReadonlyFieldsMustBeginWithUpperCaseLetter", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1403:FileMayOnlyContainASingleNamespace", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Generated code.")]
	[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1208:SystemUsingDirectivesMustBePlacedBeforeOtherUsingDirectives", Justification = "Generated code.")]
	public class GetServiceSitesForFacilityPortalUserBase : Neo.Framework.EntityObject<GetServiceSitesForFacilityPortalUser>
	{
		// Reads IsCreated once and discards the value. This happens on every construction, after
		// the base constructor has taken the row and the context.
		public GetServiceSitesForFacilityPortalUserBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base( aRow,  aContext){var _ = IsCreated;}
		
		/// <summary>
		/// Gets the ServiceSiteUid property
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			// Read straight from the row through GetRowValue; GetProperty returns this Guid
			// without checking the row for DBNull first.
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
			
		}
		
		/// <summary>
		/// Gets the ServiceSiteName property
		/// </summary>
		public virtual string ServiceSiteName
		{
			// This getter goes straight to GetRowValue. To tell DBNull apart from a real value,
			// use IsDBNullValue, or GetProperty, which returns null for DBNull.
			get { return GetRowValue<string>("ServiceSiteName", false); }
			
		}
		
		/// <summary>
		/// Gets the PersonUid property
		/// </summary>
		public virtual System.Guid PersonUid
		{
			// Like ServiceSiteUid, GetProperty returns this Guid without checking the row for
			// DBNull first.
			get { return GetRowValue<System.Guid>("PersonUid", false); }
			
		}
		
		/// <summary>
		/// Gets the PersonFullName property
		/// </summary>
		public virtual string PersonFullName
		{
			// GetProperty checks the row first and returns null for this column when it holds
			// DBNull.
			get { return GetRowValue<string>("PersonFullName", false); }
			
		}
		
		/// <summary>
		/// Gets the ServiceSiteInactive property
		/// </summary>
		public virtual bool ServiceSiteInactive
		{
			// A bool cannot hold a missing value; ServiceSiteInactiveNull below is the form that
			// can report DBNull.
			get { return GetRowValue<bool>("ServiceSiteInactive", false); }
			
		}
		
		/// <summary>
		/// Gets the ServiceSiteInactive property as a nullable value
		/// </summary>
		public virtual bool? ServiceSiteInactiveNull
		{
			get
			{ 
				// The DBNull test and the typed read both run inside one call under the context's
				// read lock, keyed by the map's table name. Example: DBNull in the row gives null,
				// and a stored true gives true.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => {
					// properties may throw null value exception
					var value = Row["ServiceSiteInactive"]; if (value == DBNull.Value) return null;
					
					// Reached only when the row holds a value, so the typed getter never meets
					// DBNull on this path.
					return ServiceSiteInactive;
				});
			}
			
		}
		
		/// <summary>
		/// Gets the RelServiceSitePersonWebInactive property
		/// </summary>
		public virtual bool RelServiceSitePersonWebInactive
		{
			// A bool cannot hold a missing value; RelServiceSitePersonWebInactiveNull below
			// reports DBNull as null.
			get { return GetRowValue<bool>("RelServiceSitePersonWebInactive", false); }
			
		}
		
		/// <summary>
		/// Gets the RelServiceSitePersonWebInactive property as a nullable value
		/// </summary>
		public virtual bool? RelServiceSitePersonWebInactiveNull
		{
			get
			{ 
				// Same two-step read as ServiceSiteInactiveNull: under the read lock, first test
				// the row for DBNull, then call the typed getter.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => {
					// properties may throw null value exception
					var value = Row["RelServiceSitePersonWebInactive"]; if (value == DBNull.Value) return null;
					
					// Reached only after the DBNull test has passed, so a stored false comes back
					// as false, not null.
					return RelServiceSitePersonWebInactive;
				});
			}
			
		}
		
		/// <summary>
		/// Gets the PersonWebExpirationDate property
		/// </summary>
		public virtual Neo.Core.NeoDate PersonWebExpirationDate
		{
			// Has no nullable form, unlike the three bool columns. DBNull can be found through
			// IsDBNullValue, or through GetProperty, which returns null for it.
			get { return GetRowValue<Neo.Core.NeoDate>("PersonWebExpirationDate", false); }
			
		}
		
		/// <summary>
		/// Gets the PersonInactive property
		/// </summary>
		public virtual bool PersonInactive
		{
			// A bool cannot hold a missing value; PersonInactiveNull below reports DBNull as null.
			get { return GetRowValue<bool>("PersonInactive", false); }
			
		}
		
		/// <summary>
		/// Gets the PersonInactive property as a nullable value
		/// </summary>
		public virtual bool? PersonInactiveNull
		{
			get
			{ 
				// Same pattern again: a DBNull row value gives null before the typed getter is
				// called.
				return EntityObjectLockExtension.PerformUsingReadLock<bool?>(Context.EntityObjectLock, emap.TableName, () => {
					// properties may throw null value exception
					var value = Row["PersonInactive"]; if (value == DBNull.Value) return null;
					
					// Only a stored value reaches this line, so the typed getter is not asked to
					// read DBNull.
					return PersonInactive;
				});
			}
			
		}

		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs inside one read lock, so the row is read once per call under
			// that lock.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "ServiceSiteUid":
						return Row["ServiceSiteUid"] == DBNull.Value;
					case "ServiceSiteName":
						return Row["ServiceSiteName"] == DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					case "PersonFullName":
						return Row["PersonFullName"] == DBNull.Value;
					case "ServiceSiteInactive":
						return Row["ServiceSiteInactive"] == DBNull.Value;
					case "RelServiceSitePersonWebInactive":
						return Row["RelServiceSitePersonWebInactive"] == DBNull.Value;
					case "PersonWebExpirationDate":
						return Row["PersonWebExpirationDate"] == DBNull.Value;
					case "PersonInactive":
						return Row["PersonInactive"] == DBNull.Value;
				}
				
				// Any name outside the eight columns returns false rather than throwing, so a
				// misspelled name looks like a column that holds a value.
				return false;
			});
		}

		// Fixed to true for every instance of this type.
		public override bool IsComplete
		{
			get
			{
				return true;
			}
		}

		// Returns each value by name, turning DBNull into null for six columns. ServiceSiteUid and
		// PersonUid come straight from their typed getters without a DBNull check.
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "ServiceSiteName":
					return Row["ServiceSiteName"] == DBNull.Value ? null : ServiceSiteName;
				case "PersonUid":
					return PersonUid;
				case "PersonFullName":
					return Row["PersonFullName"] == DBNull.Value ? null : PersonFullName;
				case "ServiceSiteInactive":
					// The (object) cast gives both branches of the conditional a common type,
					// since null and bool have none. A stored false comes back as a boxed false,
					// not null.
					return Row["ServiceSiteInactive"] == DBNull.Value ? null : (object)ServiceSiteInactive;
				case "RelServiceSitePersonWebInactive":
					return Row["RelServiceSitePersonWebInactive"] == DBNull.Value ? null : (object)RelServiceSitePersonWebInactive;
				case "PersonWebExpirationDate":
					// PersonWebExpirationDate is returned as a boxed NeoDate, the type the map's
					// GetPropertyType reports, even though the DataTable column is DateTime.
					return Row["PersonWebExpirationDate"] == DBNull.Value ? null : (object)PersonWebExpirationDate;
				case "PersonInactive":
					return Row["PersonInactive"] == DBNull.Value ? null : (object)PersonInactive;
				default:
				    // Names outside the eight columns go to the base implementation.
				    return base.GetProperty(propName);
			}
		}
	}
	/// <summary>
	/// Represents a GetServiceSitesForFacilityPortalUser.
    ///  This area may be used to supplement to the auto-generated code that represents the
    ///  business logic.
	/// </summary>	
	public partial class GetServiceSitesForFacilityPortalUser : GetServiceSitesForFacilityPortalUserBase
	{

	}

	/// <summary>
	/// Factory class for GetServiceSitesForFacilityPortalUsers.  Can be used to Get
	/// GetServiceSitesForFacilityPortalUser objects on an ad-hoc basis by primary key, or from various lists
	/// based on other arguments.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetServiceSitesForFacilityPortalUserFactory : Neo.Framework.ObjectFactoryUDFView<GetServiceSitesForFacilityPortalUser>
	{
		/// <summary>
		/// Hands the context to the base class; ReplaceEntityList reads it back through Context.
		/// </summary>
		public GetServiceSitesForFacilityPortalUserFactory (Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// Puts the Guid into a one-element key array to match the single key column
		/// ServiceSiteUid, and passes eMapArgs to ReloadObject unchanged.
		/// </summary>
		public GetServiceSitesForFacilityPortalUser ReplaceObject(Object[] eMapArgs, System.Guid arg0) 
		{
			return ReloadObject(eMapArgs, new object[] { arg0 });
		}
		
		/// <summary>
		/// Looks up one object by ServiceSiteUid. The base FindObject decides what comes back when
		/// no row matches.
		/// </summary>
		public  GetServiceSitesForFacilityPortalUser FindObject(System.Guid arg0)   
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Casts the base result to the typed list; this throws InvalidCastException if the base
		/// list does not implement the typed interface.
		/// </summary>
		public  Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser> Find(Qualifiers q) 
		{
			return (Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser>)base.Find(q);
		}

 		/// <summary>
 		/// Formats a Qualifier from the string and its arguments, then calls the Find(Qualifiers)
 		/// overload, so both overloads share one query path and one cast.
 		/// </summary>
 		public Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser> Find(string qualifierFormat, params Object[] parameters) 
		{
			Qualifiers q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
        /// <summary>
        /// Runs the named stored procedure through the base FindStoredProcedure and casts the
        /// result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser>)FindStoredProcedure(sSPName, args);
        }
        
		/// <summary>
		/// Hides the base method with new; a call through a base-typed reference gets the untyped
		/// list instead.
		/// </summary>
		public new Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser> FindAllObjects()
		{
		    return (Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes to the context directly, not through the factory base, passing the procedure name
		/// and arguments on unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser> ReplaceEntityList(string sSPName,  params object[] args)
		{
		    return (Neo.Core.IEntityObjectList<GetServiceSitesForFacilityPortalUser>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	/// <summary>
	/// Represents a GetServiceSitesForFacilityPortalUserList that has been fetched via a call to &quot;GetReadOnlyList()&quot;.  This context disallows deleting or
	/// updating of the object that this list was fetched from.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetServiceSitesForFacilityPortalUserRelation : Neo.Framework.ObjectRelationBase<GetServiceSitesForFacilityPortalUser>
	{
		public GetServiceSitesForFacilityPortalUserRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public GetServiceSitesForFacilityPortalUserRelation(Neo.Core.IEntityObject eo, string aRelation,  System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation,  updateRule,  deleteRule) {}
		/// <summary>
		/// Creates a new list on every call and lets the base fill it and make it read-only, so
		/// lists handed to different callers are separate instances.
		/// </summary>
		public new IEntityObjectList<GetServiceSitesForFacilityPortalUser> GetReadOnlyList()
		{
			IEntityObjectList<GetServiceSitesForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetServiceSitesForFacilityPortalUser>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
	
		/// <summary>
		/// Like GetReadOnlyList, but the base fills the new list ordered by one property in the
		/// given direction.
		/// </summary>
		public new IEntityObjectList<GetServiceSitesForFacilityPortalUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GetServiceSitesForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetServiceSitesForFacilityPortalUser>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
	
		/// <summary>
		/// The property names go to the base in the order given, so the first name is the first
		/// sort key.
		/// </summary>
		public new IEntityObjectList<GetServiceSitesForFacilityPortalUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GetServiceSitesForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetServiceSitesForFacilityPortalUser>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer, which is given the entity objects
		/// themselves.
		/// </summary>
		public new IEntityObjectList<GetServiceSitesForFacilityPortalUser> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GetServiceSitesForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetServiceSitesForFacilityPortalUser>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find with new so that a qualifier query through this type returns the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<GetServiceSitesForFacilityPortalUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GetServiceSitesForFacilityPortalUser>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Class that represents a mapping between GetServiceSitesForFacilityPortalUser and the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetServiceSitesForFacilityPortalUserMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null sequence gives an empty typed list, never null; otherwise every item is added in
		/// the order enumerated.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<GetServiceSitesForFacilityPortalUser> result = new EntityObjectList<GetServiceSitesForFacilityPortalUser>();
            if (list != null)
            {
                result.AddRange(list);
            }
			return result; 
		}
		
		public override System.Type ObjectType
		{
			get
			{
				return typeof(GetServiceSitesForFacilityPortalUser);
			}
		}
		
		/// <summary>
		/// Names the same list type that CreateEntityList creates, so the two must stay in step.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<GetServiceSitesForFacilityPortalUser>);
			}
		}
		
		/// <summary>
		/// The source name for this entity; IsView and IsUDFView below are both fixed to true.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "GetServiceSitesForFacilityPortalUser";
			}
		}
		
		/// <summary>
		/// Returns the shared static array without copying it, so writing into the result changes
		/// it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns; 
			}
		}
		
		/// <summary>
		/// Columns and Attributes list the same eight names in the same order, each in its own
		/// shared static array.
		/// </summary>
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

		public override string [] LargeProperties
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


		/// <summary>
		/// Always true; ExtendedProperties carries the same flag as the string "true".
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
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
			get { 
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
				return uniqueindexes;  
			}
		}

		/// <summary>
		/// Null for any name, since UniqueIndexes is an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// A new empty Hashtable on each call, matching the empty relations array.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
 			System.Collections.IDictionary _relInfo = new System.Collections.Hashtable(0);
			return _relInfo;
		}
		
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the eight columns in the same order as the columns array, each allowing DBNull.
        /// PersonWebExpirationDate is a DateTime column here, while GetPropertyType reports NeoDate
        /// for it.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn _ServiceSiteUid = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); 
			_ServiceSiteUid.Unique = true; 
			_ServiceSiteUid.AllowDBNull = true; 
			System.Data.DataColumn _ServiceSiteName = table.Columns.Add("ServiceSiteName", typeof(string)); 
			_ServiceSiteName.AllowDBNull = true; 
			System.Data.DataColumn _PersonUid = table.Columns.Add("PersonUid", typeof(System.Guid)); 
			_PersonUid.AllowDBNull = true; 
			System.Data.DataColumn _PersonFullName = table.Columns.Add("PersonFullName", typeof(string)); 
			_PersonFullName.AllowDBNull = true; 
			System.Data.DataColumn _ServiceSiteInactive = table.Columns.Add("ServiceSiteInactive", typeof(bool)); 
			_ServiceSiteInactive.AllowDBNull = true; 
			System.Data.DataColumn _RelServiceSitePersonWebInactive = table.Columns.Add("RelServiceSitePersonWebInactive", typeof(bool)); 
			_RelServiceSitePersonWebInactive.AllowDBNull = true; 
			System.Data.DataColumn _PersonWebExpirationDate = table.Columns.Add("PersonWebExpirationDate", typeof(System.DateTime)); 
			_PersonWebExpirationDate.AllowDBNull = true; 
			System.Data.DataColumn _PersonInactive = table.Columns.Add("PersonInactive", typeof(bool)); 
			_PersonInactive.AllowDBNull = true;
			// In ADO.NET, assigning PrimaryKey turns AllowDBNull off for the key column, which is
			// why the next line turns it back on; that order must be kept.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ServiceSiteUid"]}; 
			table.Columns["ServiceSiteUid"].AllowDBNull = true; 
		}

		/// <summary>
		/// True only for the eight mapped names, compared exactly and case-sensitively.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return true;
				default:
				    return false;
			}
		}
		
		/// <summary>
		/// False for every name, mapped or not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return false;
				default:
				    return false;
			}

		}
		
		/// <summary>
		/// False for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return false;
				default:
				    return false;
			}
			
		}
		
		/// <summary>
		/// False for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
		    switch (propName)
		    {
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
                    return false;
                default:
                    return false;
	        }
		    
		}	
		
		/// <summary>
		/// ServiceSiteName gives 50 and PersonFullName gives 225; every other name, known or not,
		/// gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteName":
                    return 50;
                case "PersonFullName":
                    return 225;
				default:
				    return -1;
			}
		}
		
		/// <summary>
		/// -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return -1;
				default:
				    return -1;
			}
			
		}
		
		/// <summary>
		/// -1 for every name, the same as GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return -1;
				default:
				    return -1;
			}
			
		}
		
		/// <summary>
		/// DateTimeBehavior.None for every name, the date column included.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                case "ServiceSiteName":
                case "PersonUid":
                case "PersonFullName":
                case "ServiceSiteInactive":
                case "RelServiceSitePersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
                    return DateTimeBehavior.None;
				default:
				    return DateTimeBehavior.None;
			}
			
		}
		
		/// <summary>
		/// Maps each column to a database type name; an unknown name throws ApplicationException
		/// instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonFullName":
                    return "VARCHAR";
                case "ServiceSiteInactive":
                    return "BIT";
                case "RelServiceSitePersonWebInactive":
                    return "BIT";
                case "PersonWebExpirationDate":
                    return "DATE";
                case "PersonInactive":
                    return "BIT";
				default:
				    throw new System.ApplicationException("Unable to find property "+propName);
			}
		}
		
		/// <summary>
		/// Unknown names fall through to the base implementation rather than throwing as
		/// GetPropertyTypeName does.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "ServiceSiteName":
                    return typeof(string);
                case "PersonUid":
                    return typeof(System.Guid);
                case "PersonFullName":
                    return typeof(string);
                case "ServiceSiteInactive":
                    return typeof(bool);
                case "RelServiceSitePersonWebInactive":
                    return typeof(bool);
                case "PersonWebExpirationDate":
                    return typeof(Neo.Core.NeoDate);
                case "PersonInactive":
                    return typeof(bool);
				default:
				    return base.GetPropertyType(propName);
			}
			
		}
		
		/// <summary>
		/// Always null; the map declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Throws ApplicationException for every name, mapped or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property "+propName);
		}
		
		/// <summary>
		/// The single key column that FindObject and ReplaceObject wrap their Guid argument for;
		/// shared by all instances.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ServiceSiteUid"}; 
		private static readonly string[] columns = new string[] {"ServiceSiteUid", "ServiceSiteName", "PersonUid", "PersonFullName", "ServiceSiteInactive", "RelServiceSitePersonWebInactive", "PersonWebExpirationDate", "PersonInactive"}; 
		private static readonly string[] attributes = new string[] {"ServiceSiteUid", "ServiceSiteName", "PersonUid", "PersonFullName", "ServiceSiteInactive", "RelServiceSitePersonWebInactive", "PersonWebExpirationDate", "PersonInactive"}; 
		private static readonly string[] relations = new string[] {}; 
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// StringDictionary keys are case-insensitive, so any casing of IsUDFView finds this entry.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties =  new System.Collections.Specialized.StringDictionary{ {"IsUDFView", "true"} } ; 
		/// <summary>
		/// Null, so ClassMaps returns null rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
	
}

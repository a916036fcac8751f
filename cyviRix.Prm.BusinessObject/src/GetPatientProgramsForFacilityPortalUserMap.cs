/*
 * Describes a read-only entity that a user-defined-function view supplies, keyed by
 * PatientProgramUid, and gives three ways to reach it. The factory loads objects from an
 * ObjectContext by key, by qualifier, by stored procedure or all at once. The relation class hands
 * out new typed lists that the base fills read-only or sorted. The map tells the Neo framework the
 * eight column names, their database and CLR types and sizes, and how to build the in-memory
 * DataTable. The factory and relation casts work only if the base classes return lists that
 * implement the typed interface.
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
	using System.Diagnostics.CodeAnalysis;
		

	
	/// <summary>
	/// Represents a GetPatientProgramsForFacilityPortalUser.
    ///  This area may be used to supplement to the auto-generated code that represents the
    ///  business logic.
	/// </summary>	
	public partial class GetPatientProgramsForFacilityPortalUser : GetPatientProgramsForFacilityPortalUserBase
	{

	}

	/// <summary>
	/// Factory class for GetPatientProgramsForFacilityPortalUsers.  Can be used to Get
	/// GetPatientProgramsForFacilityPortalUser objects on an ad-hoc basis by primary key, or from various lists
	/// based on other arguments.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetPatientProgramsForFacilityPortalUserFactory : Neo.Framework.ObjectFactoryUDFView<GetPatientProgramsForFacilityPortalUser>
	{
		/// <summary>
		/// Hands the context to the base class; ReplaceEntityList below reads it back through
		/// Context.
		/// </summary>
		public GetPatientProgramsForFacilityPortalUserFactory (Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// Wraps the single Guid in a one-element key array, matching the one key column
		/// PatientProgramUid in pkcolumns; eMapArgs is passed to the base unchanged.
		/// </summary>
		public GetPatientProgramsForFacilityPortalUser ReplaceObject(Object[] eMapArgs, System.Guid arg0) 
		{
			// The base ReloadObject decides what is returned when no row matches the key.
			return ReloadObject(eMapArgs, new object[] { arg0 });
		}
		
		/// <summary>
		/// Looks up one object by PatientProgramUid, sent as a one-element key array; the base
		/// FindObject decides the result when nothing matches.
		/// </summary>
		public  GetPatientProgramsForFacilityPortalUser FindObject(System.Guid arg0)   
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Casts the untyped base result to the typed list; the cast throws InvalidCastException if
		/// the base returns a list that does not implement IEntityObjectList of this entity.
		/// </summary>
		public  Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser> Find(Qualifiers q) 
		{
			return (Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser>)base.Find(q);
		}

 		/// <summary>
 		/// Turns the format string and its arguments into a Qualifier, then calls the
 		/// Find(Qualifiers) overload above, so both overloads end in the same base query and cast.
 		/// </summary>
 		public Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser> Find(string qualifierFormat, params Object[] parameters) 
		{
			Qualifiers q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base
        /// FindStoredProcedure and casts what comes back to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser>)FindStoredProcedure(sSPName, args);
        }
        
		/// <summary>
		/// Declared with new, so it hides the base method instead of overriding it: a call through
		/// a base-typed reference runs the base version and gets the untyped list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser> FindAllObjects()
		{
		    return (Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other list methods, this one goes straight to the context rather than through
		/// the factory base, passing the procedure name and arguments on unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser> ReplaceEntityList(string sSPName,  params object[] args)
		{
		    return (Neo.Core.IEntityObjectList<GetPatientProgramsForFacilityPortalUser>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	/// <summary>
	/// Represents a GetPatientProgramsForFacilityPortalUserList that has been fetched via a call to &quot;GetReadOnlyList()&quot;.  This context disallows deleting or
	/// updating of the object that this list was fetched from.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetPatientProgramsForFacilityPortalUserRelation : Neo.Framework.ObjectRelationBase<GetPatientProgramsForFacilityPortalUser>
	{
		public GetPatientProgramsForFacilityPortalUserRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public GetPatientProgramsForFacilityPortalUserRelation(Neo.Core.IEntityObject eo, string aRelation,  System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation,  updateRule,  deleteRule) {}
		/// <summary>
		/// Creates a new empty typed list on every call and lets the base fill it and make it
		/// read-only, so each caller gets its own list instance.
		/// </summary>
		public new IEntityObjectList<GetPatientProgramsForFacilityPortalUser> GetReadOnlyList()
		{
			IEntityObjectList<GetPatientProgramsForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetPatientProgramsForFacilityPortalUser>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
	
		/// <summary>
		/// Same pattern as GetReadOnlyList, but the base fills the new list ordered by one property
		/// name in the given direction.
		/// </summary>
		public new IEntityObjectList<GetPatientProgramsForFacilityPortalUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GetPatientProgramsForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetPatientProgramsForFacilityPortalUser>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
	
		/// <summary>
		/// The array of property names is passed to the base in the order given, so the caller
		/// controls which property is compared first.
		/// </summary>
		public new IEntityObjectList<GetPatientProgramsForFacilityPortalUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GetPatientProgramsForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetPatientProgramsForFacilityPortalUser>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer instead of property names; the
		/// comparer receives the entity objects themselves.
		/// </summary>
		public new IEntityObjectList<GetPatientProgramsForFacilityPortalUser> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GetPatientProgramsForFacilityPortalUser> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GetPatientProgramsForFacilityPortalUser>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find with new so that a qualifier query made through this type returns
		/// the typed list; the cast depends on the base result implementing it.
		/// </summary>
		public new IEntityObjectList<GetPatientProgramsForFacilityPortalUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GetPatientProgramsForFacilityPortalUser>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Class that represents a mapping between GetPatientProgramsForFacilityPortalUser and the database.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GetPatientProgramsForFacilityPortalUserMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Builds a typed list from any sequence of entity objects. A null sequence gives an empty
		/// list, not null, so callers can always enumerate the result.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<GetPatientProgramsForFacilityPortalUser> result = new EntityObjectList<GetPatientProgramsForFacilityPortalUser>();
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
				return typeof(GetPatientProgramsForFacilityPortalUser);
			}
		}
		
		/// <summary>
		/// Names the same list type that CreateEntityList creates, so the two must change together.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<GetPatientProgramsForFacilityPortalUser>);
			}
		}
		
		/// <summary>
		/// The source name for this entity; IsView and IsUDFView below are both fixed to true for
		/// it.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "GetPatientProgramsForFacilityPortalUser";
			}
		}
		
		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes the key columns seen by every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns; 
			}
		}
		
		/// <summary>
		/// Columns and Attributes hold the same eight names in the same order but are separate
		/// arrays; both are shared and returned without copying.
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

		/// <summary>
		/// Fixed to true for every instance; the same flag also appears as the string "true" under
		/// the key IsUDFView in ExtendedProperties.
		/// </summary>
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
		/// Returns null for any index name; UniqueIndexes is an empty array, so no index name maps
		/// to columns.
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
		/// Returns a new empty Hashtable on each call, in line with the empty relations array and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
 			System.Collections.IDictionary _relInfo = new System.Collections.Hashtable(0);
			return _relInfo;
		}
		
        /// <summary>
        /// A new NewGuidPkInitializer is created on every call; no instance is shared between
        /// callers.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the eight columns in the same order as the columns array, each allowing DBNull. The
        /// PersonWebExpirationDate column is typed DateTime here, while GetPropertyType reports
        /// NeoDate for the same name.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn _PatientProgramUid = table.Columns.Add("PatientProgramUid", typeof(System.Guid)); 
			_PatientProgramUid.Unique = true; 
			_PatientProgramUid.AllowDBNull = true; 
			System.Data.DataColumn _PatientProgramName = table.Columns.Add("PatientProgramName", typeof(string)); 
			_PatientProgramName.AllowDBNull = true; 
			System.Data.DataColumn _PersonUid = table.Columns.Add("PersonUid", typeof(System.Guid)); 
			_PersonUid.AllowDBNull = true; 
			System.Data.DataColumn _PersonFullName = table.Columns.Add("PersonFullName", typeof(string)); 
			_PersonFullName.AllowDBNull = true; 
			System.Data.DataColumn _PatientProgramInactive = table.Columns.Add("PatientProgramInactive", typeof(bool)); 
			_PatientProgramInactive.AllowDBNull = true; 
			System.Data.DataColumn _RelPatientProgramPersonWebInactive = table.Columns.Add("RelPatientProgramPersonWebInactive", typeof(bool)); 
			_RelPatientProgramPersonWebInactive.AllowDBNull = true; 
			System.Data.DataColumn _PersonWebExpirationDate = table.Columns.Add("PersonWebExpirationDate", typeof(System.DateTime)); 
			_PersonWebExpirationDate.AllowDBNull = true; 
			System.Data.DataColumn _PersonInactive = table.Columns.Add("PersonInactive", typeof(bool)); 
			_PersonInactive.AllowDBNull = true;
			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column, so the
			// next line allows null again; swapping the two statements would leave the key column
			// non-nullable.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PatientProgramUid"]}; 
			table.Columns["PatientProgramUid"].AllowDBNull = true; 
		}

		/// <summary>
		/// True only for the eight mapped names. The string switch compares exactly and
		/// case-sensitively, so "personuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return true;
				default:
				    return false;
			}
		}
		
		/// <summary>
		/// Returns false for every name, mapped or not, so no property is reported as required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return false;
				default:
				    return false;
			}

		}
		
		/// <summary>
		/// False for every name; nothing in this map is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return false;
				default:
				    return false;
			}
			
		}
		
		/// <summary>
		/// False for every name, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
		    switch (propName)
		    {
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
                    return false;
                default:
                    return false;
	        }
		    
		}	
		
		/// <summary>
		/// Only the two string columns have a size: PatientProgramName gives 100 and PersonFullName
		/// gives 225. Every other name, including an unknown one, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
                case "PatientProgramName":
                    return 100;
                case "PersonFullName":
                    return 225;
				default:
				    return -1;
			}
		}
		
		/// <summary>
		/// -1 for every name, mapped or not.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return -1;
				default:
				    return -1;
			}
			
		}
		
		/// <summary>
		/// -1 for every name, mapped or not, the same as GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
				    return -1;
				default:
				    return -1;
			}
			
		}
		
		/// <summary>
		/// DateTimeBehavior.None for every name, including PersonWebExpirationDate.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                case "PatientProgramName":
                case "PersonUid":
                case "PersonFullName":
                case "PatientProgramInactive":
                case "RelPatientProgramPersonWebInactive":
                case "PersonWebExpirationDate":
                case "PersonInactive":
                    return DateTimeBehavior.None;
				default:
				    return DateTimeBehavior.None;
			}
			
		}
		
		/// <summary>
		/// Gives the database type name of each mapped column. Unlike most lookups in this map, an
		/// unknown name throws ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientProgramName":
                    return "VARCHAR";
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonFullName":
                    return "VARCHAR";
                case "PatientProgramInactive":
                    return "BIT";
                case "RelPatientProgramPersonWebInactive":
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
		/// Unknown names go to the base implementation instead of throwing, which differs from
		/// GetPropertyTypeName above.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
                case "PatientProgramUid":
                    return typeof(System.Guid);
                case "PatientProgramName":
                    return typeof(string);
                case "PersonUid":
                    return typeof(System.Guid);
                case "PersonFullName":
                    return typeof(string);
                case "PatientProgramInactive":
                    return typeof(bool);
                case "RelPatientProgramPersonWebInactive":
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
		/// Always null, in line with the map declaring no relations.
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
		/// pkcolumns holds the single key column used by FindObject and ReplaceObject; these arrays
		/// are static, so every map instance shares them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientProgramUid"}; 
		private static readonly string[] columns = new string[] {"PatientProgramUid", "PatientProgramName", "PersonUid", "PersonFullName", "PatientProgramInactive", "RelPatientProgramPersonWebInactive", "PersonWebExpirationDate", "PersonInactive"}; 
		private static readonly string[] attributes = new string[] {"PatientProgramUid", "PatientProgramName", "PersonUid", "PersonFullName", "PatientProgramInactive", "RelPatientProgramPersonWebInactive", "PersonWebExpirationDate", "PersonInactive"}; 
		private static readonly string[] relations = new string[] {}; 
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// StringDictionary keys are case-insensitive, so looking up "isudfview" finds this entry
		/// as well.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties =  new System.Collections.Specialized.StringDictionary{ {"IsUDFView", "true"} } ; 
		/// <summary>
		/// Null rather than an empty dictionary, so ClassMaps returns null and callers must allow
		/// for that.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
	
}

/*
 * Exposes rows of the ViewFindVideoPersonContact view as typed, get-only entity objects, with list
 * and lookup helpers around them. The base class reads each property from its DataRow through
 * GetRowValue. GetProperty and IsDBNullValue answer the same questions by property name, turning
 * DBNull into null or true. The relation class copies the objects reached through a named relation
 * into a new list, which can be sorted or made read-only. The factory loads objects by Guid key,
 * by qualifier, through a stored procedure or as the whole view.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System;

	/// <summary>
	/// None of these properties has a setter; each getter reads the current value from the DataRow
	/// passed to the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindVideoPersonContactBase : Neo.Framework.EntityObject<ViewFindVideoPersonContact> {


		
		public ViewFindVideoPersonContactBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool dummy = IsCreated; //Prime the IsCreated property to make sure that the guid is initialized
	
		}
		//BASE PROPERTIES
		
		public virtual System.Guid ContactPersonUid
		{
			// The second GetRowValue argument is true for exactly seven properties:
			// AuthorizedToMakzenmeRiaDecisions, AllowHIPAARelease, PowerOfAttorney,
			// JoinTelehealthCall, EmergencyContact, LastName and DisplayOrder. These are the
			// non-Guid columns that IsComplete requires. Every other property, including the
			// Guids, passes false.
			get { return base.GetRowValue<System.Guid>("ContactPersonUid", false); }
		}
		
				
		
		public virtual System.Guid PersonContactUid
		{
			get { return base.GetRowValue<System.Guid>("PersonContactUid", false); }
		}
		
				
		
		public virtual System.Guid PersonUid
		{
			get { return base.GetRowValue<System.Guid>("PersonUid", false); }
		}
		
				
		
		public virtual System.Guid ContactRelationshipUid
		{
			get { return base.GetRowValue<System.Guid>("ContactRelationshipUid", false); }
		}
		
				
		
		public virtual System.String Relationship
		{
			get { return base.GetRowValue<System.String>("Relationship", false); }
		}
		
				
		
		public virtual System.Boolean AuthorizedToMakzenmeRiaDecisions
		{
			get { return base.GetRowValue<System.Boolean>("AuthorizedToMakzenmeRiaDecisions", true); }
		}
		
				
		
		/// <summary>
		/// AllowHIPAARelease is read as Int16 while the other flag columns are Boolean, so
		/// GetProperty returns a boxed Int16 for it.
		/// </summary>
		public virtual System.Int16 AllowHIPAARelease
		{
			get { return base.GetRowValue<System.Int16>("AllowHIPAARelease", true); }
		}
		
				
		
		public virtual System.String HIPAARelease
		{
			get { return base.GetRowValue<System.String>("HIPAARelease", false); }
		}
		
				
		
		public virtual System.Boolean PowerOfAttorney
		{
			get { return base.GetRowValue<System.Boolean>("PowerOfAttorney", true); }
		}
		
				
		
		public virtual System.Boolean JoinTelehealthCall
		{
			get { return base.GetRowValue<System.Boolean>("JoinTelehealthCall", true); }
		}
		
				
		
		public virtual System.Boolean EmergencyContact
		{
			get { return base.GetRowValue<System.Boolean>("EmergencyContact", true); }
		}
		
				
		
		/// <summary>
		/// LastName is the only string read with the true argument, and the only string column that
		/// IsComplete requires.
		/// </summary>
		public virtual System.String LastName
		{
			get { return base.GetRowValue<System.String>("LastName", true); }
		}
		
				
		
		public virtual System.String FirstName
		{
			get { return base.GetRowValue<System.String>("FirstName", false); }
		}
		
				
		
		public virtual System.String MiddleName
		{
			get { return base.GetRowValue<System.String>("MiddleName", false); }
		}
		
				
		
		public virtual System.String AkaFirstName
		{
			get { return base.GetRowValue<System.String>("AkaFirstName", false); }
		}
		
				
		
		public virtual System.String AkaLastName
		{
			get { return base.GetRowValue<System.String>("AkaLastName", false); }
		}
		
				
		
		public virtual System.String Suffix
		{
			get { return base.GetRowValue<System.String>("Suffix", false); }
		}
		
				
		
		public virtual System.String Prefix
		{
			get { return base.GetRowValue<System.String>("Prefix", false); }
		}
		
				
		
		public virtual System.Int32 DisplayOrder
		{
			get { return base.GetRowValue<System.Int32>("DisplayOrder", true); }
		}
		
				
		
		public virtual System.String PhoneType1
		{
			get { return base.GetRowValue<System.String>("PhoneType1", false); }
		}
		
				
		
		public virtual System.String PhoneType2
		{
			get { return base.GetRowValue<System.String>("PhoneType2", false); }
		}
		
				
		
		public virtual System.String PhoneType3
		{
			get { return base.GetRowValue<System.String>("PhoneType3", false); }
		}
		
				
		
		public virtual System.String PhoneType4
		{
			get { return base.GetRowValue<System.String>("PhoneType4", false); }
		}
		
				
		
		public virtual System.String Email1
		{
			get { return base.GetRowValue<System.String>("Email1", false); }
		}
		
				
		
		public virtual System.String Email2
		{
			get { return base.GetRowValue<System.String>("Email2", false); }
		}
		
				
		
		/// <summary>
		/// Runs the switch inside PerformUsingReadLock on the context's EntityObjectLock, keyed by
		/// this map's table name. A name not in the switch returns false instead of throwing, so
		/// IsDBNullValue("Unknown") is false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, delegate
			{
				switch (propName)
				{
					// Comparing with == against DBNull.Value works because DBNull.Value is the
					// single DBNull instance.
					case "ContactPersonUid": return base.Row["ContactPersonUid"] == System.DBNull.Value;
					case "PersonContactUid": return base.Row["PersonContactUid"] == System.DBNull.Value;
					case "PersonUid": return base.Row["PersonUid"] == System.DBNull.Value;
					case "ContactRelationshipUid": return base.Row["ContactRelationshipUid"] == System.DBNull.Value;
					case "Relationship": return base.Row["Relationship"] == System.DBNull.Value;
					case "AuthorizedToMakzenmeRiaDecisions": return base.Row["AuthorizedToMakzenmeRiaDecisions"] == System.DBNull.Value;
					case "AllowHIPAARelease": return base.Row["AllowHIPAARelease"] == System.DBNull.Value;
					case "HIPAARelease": return base.Row["HIPAARelease"] == System.DBNull.Value;
					case "PowerOfAttorney": return base.Row["PowerOfAttorney"] == System.DBNull.Value;
					case "JoinTelehealthCall": return base.Row["JoinTelehealthCall"] == System.DBNull.Value;
					case "EmergencyContact": return base.Row["EmergencyContact"] == System.DBNull.Value;
					case "LastName": return base.Row["LastName"] == System.DBNull.Value;
					case "FirstName": return base.Row["FirstName"] == System.DBNull.Value;
					case "MiddleName": return base.Row["MiddleName"] == System.DBNull.Value;
					case "AkaFirstName": return base.Row["AkaFirstName"] == System.DBNull.Value;
					case "AkaLastName": return base.Row["AkaLastName"] == System.DBNull.Value;
					case "Suffix": return base.Row["Suffix"] == System.DBNull.Value;
					case "Prefix": return base.Row["Prefix"] == System.DBNull.Value;
					case "DisplayOrder": return base.Row["DisplayOrder"] == System.DBNull.Value;
					case "PhoneType1": return base.Row["PhoneType1"] == System.DBNull.Value;
					case "PhoneType2": return base.Row["PhoneType2"] == System.DBNull.Value;
					case "PhoneType3": return base.Row["PhoneType3"] == System.DBNull.Value;
					case "PhoneType4": return base.Row["PhoneType4"] == System.DBNull.Value;
					case "Email1": return base.Row["Email1"] == System.DBNull.Value;
					case "Email2": return base.Row["Email2"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// Is true only when all ten listed columns hold a value. ContactRelationshipUid,
		/// Relationship, HIPAARelease, and the name, phone and e-mail columns other than LastName
		/// may be DBNull. For example, a row with a DBNull FirstName and values in all ten columns
		/// is complete, while a row with a DBNull DisplayOrder is not.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return	base.Row["ContactPersonUid"] != System.DBNull.Value &&
					base.Row["PersonContactUid"] != System.DBNull.Value &&
					base.Row["PersonUid"] != System.DBNull.Value &&
					base.Row["AuthorizedToMakzenmeRiaDecisions"] != System.DBNull.Value &&
					base.Row["AllowHIPAARelease"] != System.DBNull.Value &&
					base.Row["PowerOfAttorney"] != System.DBNull.Value &&
					base.Row["JoinTelehealthCall"] != System.DBNull.Value &&
					base.Row["EmergencyContact"] != System.DBNull.Value &&
					base.Row["LastName"] != System.DBNull.Value &&
					base.Row["DisplayOrder"] != System.DBNull.Value;
			}
		}
			
		/// <summary>
		/// Returns boxed values by name, mapping DBNull to null for every column except the four
		/// Guids. Those go straight to their typed getters without a DBNull check. For example, a
		/// DisplayOrder of 3 comes back as a boxed Int32 3, and a DBNull Email1 as null. Unknown
		/// names are passed to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ContactPersonUid": return ContactPersonUid;
				case "PersonContactUid": return PersonContactUid;
				case "PersonUid": return PersonUid;
				case "ContactRelationshipUid": return ContactRelationshipUid;
				case "Relationship": return ((base.Row["Relationship"] == System.DBNull.Value) ? null : (object)Relationship);
				case "AuthorizedToMakzenmeRiaDecisions": return ((base.Row["AuthorizedToMakzenmeRiaDecisions"] == System.DBNull.Value) ? null : (object)AuthorizedToMakzenmeRiaDecisions);
				case "AllowHIPAARelease": return ((base.Row["AllowHIPAARelease"] == System.DBNull.Value) ? null : (object)AllowHIPAARelease);
				case "HIPAARelease": return ((base.Row["HIPAARelease"] == System.DBNull.Value) ? null : (object)HIPAARelease);
				case "PowerOfAttorney": return ((base.Row["PowerOfAttorney"] == System.DBNull.Value) ? null : (object)PowerOfAttorney);
				case "JoinTelehealthCall": return ((base.Row["JoinTelehealthCall"] == System.DBNull.Value) ? null : (object)JoinTelehealthCall);
				case "EmergencyContact": return ((base.Row["EmergencyContact"] == System.DBNull.Value) ? null : (object)EmergencyContact);
				case "LastName": return ((base.Row["LastName"] == System.DBNull.Value) ? null : (object)LastName);
				case "FirstName": return ((base.Row["FirstName"] == System.DBNull.Value) ? null : (object)FirstName);
				case "MiddleName": return ((base.Row["MiddleName"] == System.DBNull.Value) ? null : (object)MiddleName);
				case "AkaFirstName": return ((base.Row["AkaFirstName"] == System.DBNull.Value) ? null : (object)AkaFirstName);
				case "AkaLastName": return ((base.Row["AkaLastName"] == System.DBNull.Value) ? null : (object)AkaLastName);
				case "Suffix": return ((base.Row["Suffix"] == System.DBNull.Value) ? null : (object)Suffix);
				case "Prefix": return ((base.Row["Prefix"] == System.DBNull.Value) ? null : (object)Prefix);
				case "DisplayOrder": return ((base.Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)DisplayOrder);
				case "PhoneType1": return ((base.Row["PhoneType1"] == System.DBNull.Value) ? null : (object)PhoneType1);
				case "PhoneType2": return ((base.Row["PhoneType2"] == System.DBNull.Value) ? null : (object)PhoneType2);
				case "PhoneType3": return ((base.Row["PhoneType3"] == System.DBNull.Value) ? null : (object)PhoneType3);
				case "PhoneType4": return ((base.Row["PhoneType4"] == System.DBNull.Value) ? null : (object)PhoneType4);
				case "Email1": return ((base.Row["Email1"] == System.DBNull.Value) ? null : (object)Email1);
				case "Email2": return ((base.Row["Email2"] == System.DBNull.Value) ? null : (object)Email2);
				default: return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Gives typed access to the objects linked to an entity through the relation named in the
	/// constructor. The optional update and delete rules are passed unchanged to the base.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewFindVideoPersonContactRelation: Neo.Framework.ObjectRelationBase<ViewFindVideoPersonContact>
	{
		public ViewFindVideoPersonContactRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ViewFindVideoPersonContactRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each list method creates a new empty list from the context's EntityMapFactory and has
		/// the base copy the relation's objects into it, so every call returns a new list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> eo = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPersonContact>() ;
	  		this.CopyToListAndMakeReadOnly(eo);
			return eo;
		}
		
	  	public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
		  Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> eo = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPersonContact>();
		  this.CopyToListAndSort(eo, propName, dir);
		  return eo;
		}	
		
		/// <summary>
		/// One direction is given for all the property names together; there is no separate
		/// direction per name.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> eo = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPersonContact>();
			this.CopyToListAndSort(eo, propertyNames, dir);
			return eo;
		}
		
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> eo = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVideoPersonContact>();
			this.CopyToListAndSort(eo, comparer);
			return eo;
		}
		
		/// <summary>
		/// Hides the base Find to give a typed result. The cast throws InvalidCastException if the
		/// base returns a list of another type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>)base.Find(qualifierFormat,parameters);
		}
		
	}

	/// <summary>
	/// Loads ViewFindVideoPersonContact objects through the given ObjectContext. Each method hands
	/// the work to a base or context call, and the list-returning ones cast the result to the typed
	/// list.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewFindVideoPersonContactFactory : Neo.Framework.ObjectFactoryView<ViewFindVideoPersonContact>
	{
		public ViewFindVideoPersonContactFactory(ObjectContext context) : base(context)
		{
		}

		public ViewFindVideoPersonContact ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// The Guid is the key value. FindObject uses the base lookup, while ReplaceObject goes
		/// through the base ReloadObject instead.
		/// </summary>
		public ViewFindVideoPersonContact FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>)base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from the format string first, so string and Qualifier queries take
		/// the same base search path from there on.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
	
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>) base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through the factory's own FindStoredProcedure, unlike
		/// ReplaceEntityList, which goes through the context.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>)this.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Here new only hides the base FindAllObjects to give a typed result.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Passes sSPName and args unchanged to the context's ReplaceEntityList. The cast throws
		/// InvalidCastException if the result is not a list of this type.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindVideoPersonContact> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewFindVideoPersonContact>)base.Context.ReplaceEntityList(sSPName, args);
		}

	}
}

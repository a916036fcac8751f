/*
 * Wraps one DataRow of the ListEduFormAssociation entity behind typed properties, and adds two
 * relation objects for linked Provider and RelEduFormAssociation rows. Typed properties read and
 * write their columns through GetRowValue and SetRowValue. GetProperty and SetProperty look a
 * property up by its string name: they map DBNull to null on reads and null to DBNull on writes,
 * and pass unknown names to the base class. Constructor defaults, IsDBNullValue and the null
 * branches of SetProperty touch the row inside the context's EntityObjectLock, keyed by the entity
 * map's table name. Every accessor assumes the relation objects and the row were set up by the
 * constructor.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	#region class ListEduFormAssociationBase
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEduFormAssociationBase : EntityObject<ListEduFormAssociation>
	{
    #region Relationships

    /// <summary>
    /// Relation object for the ProviderEduFormAssociation link. It is created and registered once
    /// in the constructor and only read afterwards.
    /// </summary>
    private readonly ProviderRelation _ProviderEduFormAssociation;



    /// <summary>
    /// Relation object for the RelEduFormAssociationEduFormAssociation link. The constructor builds
    /// it with Rule.Cascade as its second rule, where the Provider link gets Rule.None.
    /// </summary>
    private readonly RelEduFormAssociationRelation _RelEduFormAssociationEduFormAssociation;

    #endregion
		#region Construction
		public ListEduFormAssociationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only when IsCreated is true. A row built any other way keeps its
			// column values, including DBNull.
			if (IsCreated)
			{
				// The defaults are written under the table-wide write lock, so other users of the
				// same lock never see the row while only some defaults are set.
				Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
        {
          // Each default is applied only while its column is still DBNull, so a value already put
          // in the row by the caller is kept.
          if (Row["EduFormAssociationUid"] == DBNull.Value)
			      Row["EduFormAssociationUid"] = Guid.NewGuid();
          if (Row["Inactive"] == DBNull.Value)
			      Row["Inactive"] = false;
          if (Row["LastModifiedDate"] == DBNull.Value)
			      Row["LastModifiedDate"] = DateTimeBehavior.None == DateTimeBehavior.None ? DateTime.UtcNow : DateTime.Now;
          // A new row starts with UserDefined = 1.
          if (Row["UserDefined"] == DBNull.Value)
			      Row["UserDefined"] = (short)1;
        });
			}

      // The name given to the relation must also be the key passed to EntityMap.GetRelationInfo
      // below, so the registered relation and its metadata match.
      _ProviderEduFormAssociation = new ProviderRelation(this, "ProviderEduFormAssociation",  Rule.None, Rule.None);
      this.AddRelation<Provider>("ProviderEduFormAssociation", EntityMap.GetRelationInfo("ProviderEduFormAssociation"), _ProviderEduFormAssociation);
      // Rule.Cascade goes into this relation's second rule slot, where the Provider relation gets
      // Rule.None. The order of the two rule arguments matches the RelationInfo entries in
      // ListEduFormMap.
      _RelEduFormAssociationEduFormAssociation = new RelEduFormAssociationRelation(this, "RelEduFormAssociationEduFormAssociation",  Rule.None, Rule.Cascade);
      this.AddRelation<RelEduFormAssociation>("RelEduFormAssociationEduFormAssociation", EntityMap.GetRelationInfo("RelEduFormAssociationEduFormAssociation"), _RelEduFormAssociationEduFormAssociation);


		}
		#endregion

		#region EduFormAssociationUid

    /// <summary>
    /// The unique identifier for the ListEduFormAssociation.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.EduFormAssociationUid or <see cref="System.Guid.Empty"/> if it is <see cref="DBNull"/></value>
		public virtual Guid EduFormAssociationUid
		{
			get { return GetRowValue<Guid>("EduFormAssociationUid", false); }
			set { SetRowValue<Guid>("EduFormAssociationUid", value, true);}
		}
		#endregion
		#region ExternalID

    /// <summary>
    /// Some text that allows a link to exist between this system and an external system.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.ExternalID or <see cref="DBNull"/></value>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false);}
		}
		#endregion
		#region Inactive

    /// <summary>
    /// Indicates that this value has been deprecated.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.Inactive</value>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true);}
		}
		#endregion
		#region Name

    /// <summary>
    /// The Name of the Education Form Association
    /// </summary>
    /// <value>The value for ListEduFormAssociation.Name</value>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true);}
		}
		#endregion
		#region Notes

    /// <summary>
    /// Some additional text about the education form association.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.Notes or <see cref="DBNull"/></value>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false);}
		}
		#endregion
		#region LastModifiedByUid

    /// <summary>
    /// The identifier for the person who most recently modified the record.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.LastModifiedByUid or <see cref="System.Guid.Empty"/> if it is <see cref="DBNull"/></value>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
		}
		#endregion
		#region LastModifiedDate

    /// <summary>
    /// The time and date when the record was most recently modified.
    /// </summary>
    /// <value>The value for ListEduFormAssociation.LastModifiedDate in the LocalTime</value>
		public virtual DateTime LastModifiedDate
		{
			get 
      {
        // DateTime.MinValue is returned unchanged, so an unset value is not shifted by the
        // time-zone offset. Any other value is stored in UTC and converted here: a stored 14:00
        // reads as 16:00 on a machine at UTC+2.
        DateTime result  = GetRowValue<DateTime>("LastModifiedDate", true);
        return result == DateTime.MinValue ? result : result.ToLocalTime();
      }
			set 
      {
        // Convert.ChangeType returns a DateTime argument as it is, so this line passes the value
        // through unchanged.
        DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        // Does the reverse of the getter. A local 16:00 at UTC+2 is stored as 14:00, and MinValue
        // is stored as it is, so reading back gives the same value.
        SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
		}
		#endregion
		#region UserDefined

    /// <summary>
    /// A flag indicating whether the record is built in (0), vendor defined (1), or user defined (2).
    /// </summary>
    /// <value>The value for ListEduFormAssociation.UserDefined</value>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true);}
		}
		#endregion

    #region Relationship Accessors

    #region ProviderEduFormAssociation

    /// <summary>
    /// Returns the Provider for the ProviderEduFormAssociation Relationship.
    /// </summary>
    public ProviderRelation ProviderEduFormAssociation
    {
      get { return _ProviderEduFormAssociation; }
    }
    #endregion

    #region RelEduFormAssociationEduFormAssociation

    /// <summary>
    /// Returns the RelEduFormAssociation for the RelEduFormAssociationEduFormAssociation Relationship.
    /// </summary>
    public RelEduFormAssociationRelation RelEduFormAssociationEduFormAssociation
    {
      get { return _RelEduFormAssociationEduFormAssociation; }
    }
    #endregion
    #endregion
		#region IsDBNullValue
		
		/// <summary>
		/// Reports whether a named column currently holds DBNull. It checks the eight columns this
		/// class exposes and answers false for any other name.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The check runs under the table's read lock, so it does not interleave with the
			// write-locked updates in the constructor and in SetProperty.
			return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate()
      {
        switch (propName)
		    {
          case "EduFormAssociationUid":
            return this.Row["EduFormAssociationUid"] == DBNull.Value;
          case "ExternalID":
            return this.Row["ExternalID"] == DBNull.Value;
          case "Inactive":
            return this.Row["Inactive"] == DBNull.Value;
          case "Name":
            return this.Row["Name"] == DBNull.Value;
          case "Notes":
            return this.Row["Notes"] == DBNull.Value;
          case "LastModifiedByUid":
            return this.Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
            return this.Row["LastModifiedDate"] == DBNull.Value;
          case "UserDefined":
            return this.Row["UserDefined"] == DBNull.Value;
		      // Any other name, including relation names and misspelled column names, returns
		      // false rather than throwing.
		      default:
            return false;
        }
      });
		}
		#endregion
    #region IsComplete
        
    public override bool IsComplete
    {
      // Needs EduFormAssociationUid, Inactive, Name and UserDefined to be non-DBNull. The other
      // four columns may stay unset and the row still counts as complete.
      get { return this.Row["EduFormAssociationUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value ; }
    }
		#endregion
		
		#region GetProperty
		
		/// <summary>
		/// Gives boxed property values by name for callers that work with untyped values. Nullable
		/// columns come back as null when they hold DBNull, so "not set" can be told apart from a
		/// default such as false or 0.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
        // The two Guid properties skip the DBNull check and always return the typed getter's
        // result.
        case "EduFormAssociationUid":
          return EduFormAssociationUid;
        case "ExternalID":
				  if (Row["ExternalID"] == DBNull.Value) return null;
          return ExternalID;
        case "Inactive":
				  // Without this check a DBNull Inactive could not be told apart from false.
				  if (Row["Inactive"] == DBNull.Value) return null;
          return Inactive;
        case "Name":
				  if (Row["Name"] == DBNull.Value) return null;
          return Name;
        case "Notes":
				  if (Row["Notes"] == DBNull.Value) return null;
          return Notes;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "LastModifiedDate":
				  if (Row["LastModifiedDate"] == DBNull.Value) return null;
          return LastModifiedDate;
        case "UserDefined":
				  if (Row["UserDefined"] == DBNull.Value) return null;
          return UserDefined;
				default:
					// Names that are not columns of this class, such as relation names, are
					// resolved by the base class.
					return base.GetProperty(propName);
      }
		}
		#endregion
		
		#region SetProperty
		
		/// <summary>
		/// Sets a property by name from an untyped value. Values that are not null are converted
		/// with Convert.ChangeType and pass through the typed setters. A null value on a nullable
		/// column writes DBNull straight into the row under the write lock and skips the setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
          case "EduFormAssociationUid":
          // A null value becomes Guid.Empty instead of DBNull, so these two Guid columns can never
          // be cleared to DBNull through this method.
          EduFormAssociationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
          break;
          case "ExternalID":
          // A null value goes straight to DBNull under the write lock and does not pass through
          // the ExternalID setter.
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["ExternalID"] = DBNull.Value;
            });
          }
          else
          {
            ExternalID = (String) Convert.ChangeType(value, typeof(String));
          }
          break;
          case "Inactive":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["Inactive"] = DBNull.Value;
            });
          }
          else
          {
            Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
          }
          break;
          case "Name":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["Name"] = DBNull.Value;
            });
          }
          else
          {
            Name = (String) Convert.ChangeType(value, typeof(String));
          }
          break;
          case "Notes":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["Notes"] = DBNull.Value;
            });
          }
          else
          {
            Notes = (String) Convert.ChangeType(value, typeof(String));
          }
          break;
          case "LastModifiedByUid":
          LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
          break;
          case "LastModifiedDate":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["LastModifiedDate"] = DBNull.Value;
            });
          }
          else
          {
            // A non-null value goes through the property setter, so the local-to-UTC conversion
            // above applies here too.
            LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
          }
          break;
          case "UserDefined":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate()
            {
              return Row["UserDefined"] = DBNull.Value;
            });
          }
          else
          {
            // Convert.ChangeType narrows numbers: an int 2 becomes (short)2, while 70000 is
            // outside the Int16 range and throws OverflowException.
            UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
          }
          break;
				default:
					// Unknown names are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
      }
		}
		#endregion
		
	}
	#endregion
}

/*
 * Wraps one DataRow of a relationship list table as a typed entity. Each scalar property reads or
 * writes a named column through GetRowValue and SetRowValue, and each lookup property turns a
 * stored Guid column into a related object from the ObjectContext. The constructor fills defaults
 * into a newly created row and registers five relations whose names match the lookup and
 * collection properties below. The lookups, IsDBNullValue and the null branches of SetProperty
 * reach the row through the context's EntityObjectLock, keyed by the table name. GetProperty and
 * SetProperty map property names onto these same members, so callers working by name get the same
 * conversions as typed callers.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

#endregion

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Represents a record in the <see cref="ListHxRelationship"/> object.
   /// Generated with the <see cref="Neo.Framework.EntityPath"/> template.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ListHxRelationshipBase : EntityObject<ListHxRelationship>
   {
      /// <summary>
      /// Collection relation to PatientFamilyHistory records. It is built once in the constructor
      /// and handed both to AddRelation and to the PatientFamilyHistoryHxRelationship property, so
      /// both refer to the same instance.
      /// </summary>
      private readonly PatientFamilyHistoryRelation _PatientFamilyHistoryHxRelationship;

      /// <summary>
      /// Initialize a new Entity Path object.
      /// </summary>
      public ListHxRelationshipBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         // Defaults are written only when IsCreated is true; otherwise the row is left as it is.
         // Each column is filled only while it still holds DBNull, so a value the caller already
         // put in the row is kept. Name gets no default, so a fresh row stays incomplete for
         // IsComplete until Name is set.
         if (IsCreated)
            Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Action(()
            => {
               // A missing identifier is filled with Guid.NewGuid, so each such row receives its
               // own new value.
               if (Row["HxRelationshipUid"] == System.DBNull.Value)
                  Row["HxRelationshipUid"] = Guid.NewGuid();
               if (Row["AllowMaternalPaternal"] == System.DBNull.Value)
                  Row["AllowMaternalPaternal"] = false;
               if (Row["AllowMultipleUsage"] == System.DBNull.Value)
                  Row["AllowMultipleUsage"] = false;
               // The default written here is the integer 1, placed straight into the column; the
               // UserDefined property reads that column as a short.
               if (Row["UserDefined"] == System.DBNull.Value)
                  Row["UserDefined"] = 1;
               if (Row["Inactive"] == System.DBNull.Value)
                  Row["Inactive"] = false;
               // The timestamp is stored in UTC and the LastModifiedDate getter converts it to
               // local time on read. A row created at 10:00 UTC therefore reads back as 12:00 on a
               // machine at UTC+2.
               if (Row["LastModifiedDate"] == System.DBNull.Value)
                  Row["LastModifiedDate"] = DateTime.UtcNow;
            }
            ));

         // Both the update rule and the delete rule are Rule.None. The field must be assigned
         // before AddRelation runs, so that the registered relation and the property return the
         // same object.
         this._PatientFamilyHistoryHxRelationship = new PatientFamilyHistoryRelation(this, "PatientFamilyHistoryHxRelationship", Rule.None, Rule.None);
         // The relation metadata is looked up in the entity map by the same string passed to the
         // relation object, so both strings must stay in step with the map.
         AddRelation<PatientFamilyHistory>("PatientFamilyHistoryHxRelationship", this.EntityMap.GetRelationInfo("PatientFamilyHistoryHxRelationship"), this._PatientFamilyHistoryHxRelationship);
         // The four single-object lookups are registered by name only, with no relation object.
         // Their names match the DegreeRelated, Description, MaternalDescription and
         // PaternalDescription properties and their cases in GetProperty.
         AddRelation("DegreeRelated", EntityMap.GetRelationInfo("DegreeRelated"));
         AddRelation("Description", EntityMap.GetRelationInfo("Description"));
         AddRelation("MaternalDescription", EntityMap.GetRelationInfo("MaternalDescription"));
         AddRelation("PaternalDescription", EntityMap.GetRelationInfo("PaternalDescription"));
       }

      /// <summary>
      /// This property wraps the 'HxRelationshipUid' column.
      /// </summary>
      public virtual Guid HxRelationshipUid
      {
         get { return GetRowValue<Guid>("HxRelationshipUid", false); }
         // The last argument is true for the setters of the six columns IsComplete requires, plus
         // LastModifiedDate. It is false for the setters of the optional columns.
         set { SetRowValue<Guid>("HxRelationshipUid", value, true); }
      }
      /// <summary>
      /// This property wraps the 'DegreeRelatedUid' column.
      /// </summary>
      public virtual Guid DegreeRelatedUid
      {
         // DegreeRelated reads this same column to find its ListDegreeRelated object, so a new
         // value here changes what that property returns on its next read.
         get { return GetRowValue<Guid>("DegreeRelatedUid", false); }
         set { SetRowValue<Guid>("DegreeRelatedUid", value, false); }
      }
      /// <summary>
      /// This property wraps the 'ExternalID' column.
      /// </summary>
      public virtual string ExternalID
      {
         get { return GetRowValue<string>("ExternalID", false); }
         set { SetRowValue<string>("ExternalID", value, false); }
      }
      /// <summary>
      /// This property wraps the 'Name' column.
      /// </summary>
      public virtual string Name
      {
         get { return GetRowValue<string>("Name", true); }
         set { SetRowValue<string>("Name", value, true); }
      }
      /// <summary>
      /// This property wraps the 'Notes' column.
      /// </summary>
      public virtual string Notes
      {
         get { return GetRowValue<string>("Notes", false); }
         set { SetRowValue<string>("Notes", value, false); }
      }
      /// <summary>
      /// This property wraps the 'AllowMaternalPaternal' column.
      /// </summary>
      public virtual bool AllowMaternalPaternal
      {
         get { return GetRowValue<bool>("AllowMaternalPaternal", true); }
         set { SetRowValue<bool>("AllowMaternalPaternal", value, true); }
      }
      /// <summary>
      /// This property wraps the 'AllowMultipleUsage' column.
      /// </summary>
      public virtual bool AllowMultipleUsage
      {
         get { return GetRowValue<bool>("AllowMultipleUsage", true); }
         set { SetRowValue<bool>("AllowMultipleUsage", value, true); }
      }
      /// <summary>
      /// This property wraps the 'SnomedConceptID' column.
      /// </summary>
      public virtual string SnomedConceptID
      {
         get { return GetRowValue<string>("SnomedConceptID", false); }
         set { SetRowValue<string>("SnomedConceptID", value, false); }
      }
      /// <summary>
      /// This property wraps the 'DescriptionUid' column.
      /// </summary>
      public virtual Guid DescriptionUid
      {
         get { return GetRowValue<Guid>("DescriptionUid", false); }
         set { SetRowValue<Guid>("DescriptionUid", value, false); }
      }
      /// <summary>
      /// This property wraps the 'MaternalSnomedConceptID' column.
      /// </summary>
      public virtual string MaternalSnomedConceptID
      {
         get { return GetRowValue<string>("MaternalSnomedConceptID", false); }
         set { SetRowValue<string>("MaternalSnomedConceptID", value, false); }
      }
      /// <summary>
      /// This property wraps the 'MaternalDescriptionUid' column.
      /// </summary>
      public virtual Guid MaternalDescriptionUid
      {
         // MaternalDescriptionUid and PaternalDescriptionUid resolve against the same
         // MasterSnomedDescription lookup as DescriptionUid, each through its own column.
         get { return GetRowValue<Guid>("MaternalDescriptionUid", false); }
         set { SetRowValue<Guid>("MaternalDescriptionUid", value, false); }
      }
      /// <summary>
      /// This property wraps the 'PaternalSnomedConceptID' column.
      /// </summary>
      public virtual string PaternalSnomedConceptID
      {
         get { return GetRowValue<string>("PaternalSnomedConceptID", false); }
         set { SetRowValue<string>("PaternalSnomedConceptID", value, false); }
      }
      /// <summary>
      /// This property wraps the 'PaternalDescriptionUid' column.
      /// </summary>
      public virtual Guid PaternalDescriptionUid
      {
         get { return GetRowValue<Guid>("PaternalDescriptionUid", false); }
         set { SetRowValue<Guid>("PaternalDescriptionUid", value, false); }
      }
      /// <summary>
      /// This property wraps the 'UserDefined' column.
      /// </summary>
      public virtual short UserDefined
      {
         get { return GetRowValue<short>("UserDefined", true); }
         set { SetRowValue<short>("UserDefined", value, true); }
      }
      /// <summary>
      /// This property wraps the 'Inactive' column.
      /// </summary>
      public virtual bool Inactive
      {
         get { return GetRowValue<bool>("Inactive", true); }
         set { SetRowValue<bool>("Inactive", value, true); }
      }
      /// <summary>
      /// This property wraps the 'LastModifiedByUid' column.
      /// </summary>
      public virtual Guid LastModifiedByUid
      {
         get { return GetRowValue<Guid>("LastModifiedByUid", false); }
         set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
      }
      /// <summary>
      /// This property wraps the 'LastModifiedDate' column.
      /// </summary>
      public virtual DateTime LastModifiedDate
      {
         // DateTime.MinValue is returned unchanged rather than shifted. Any other value is
         // converted with ToLocalTime, which treats a value of unspecified kind as UTC.
         get { DateTime local = GetRowValue<DateTime>("LastModifiedDate", true); return local == DateTime.MinValue ? local : local.ToLocalTime(); }
         // Convert.ChangeType returns a DateTime as is. A value other than MinValue is then
         // converted with ToUniversalTime, which treats a value of unspecified kind as local.
         // Setting 12:00 at UTC+2 stores 10:00, and the getter shows 12:00 again.
         set { DateTime temp = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true); }
      }
      /// <summary>
      /// This property returns the related object(s) via the 'ListDegreeRelated' relationship.
      /// </summary>
      public virtual ListDegreeRelated DegreeRelated
      {
         get
         {
            // Only the column read happens inside the read lock; GetRelatedObject is called after
            // the delegate has returned. A DBNull key yields null without any lookup.
            object temp = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<object>(() => { return Row["DegreeRelatedUid"]; }));
            if (temp != System.DBNull.Value)
               return (ListDegreeRelated)GetRelatedObject("ListDegreeRelated", temp);
            else
               return null;
         }

         // DegreeRelated and DegreeRelatedPreferred make the identical SetRelatedObject call, so
         // assigning through either one has the same effect.
         set { SetRelatedObject((IEntityObject)value, "DegreeRelatedUid", "DegreeRelatedUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'ListDegreeRelated' relationship, but with the ObjectContext.LoadRules.Preferred flag enabled.
      /// </summary>
      public virtual ListDegreeRelated DegreeRelatedPreferred
      {
         get
         {
            // Unlike DegreeRelated, the whole lookup runs inside the read-lock delegate. It loads
            // through GetObjectFromTable with LoadRules.Preferred rather than through
            // GetRelatedObject, and a DBNull key still yields null.
            return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<ListDegreeRelated>(() =>
            {
               object temp = Row["DegreeRelatedUid"];
               if (temp != System.DBNull.Value)
                  return Context.GetObjectFromTable<ListDegreeRelated>(temp, ObjectContext.LoadRules.Preferred);
               else
                  return null;
            }));
         }
         set { SetRelatedObject((IEntityObject)value, "DegreeRelatedUid", "DegreeRelatedUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship.
      /// </summary>
      public virtual MasterSnomedDescription Description
      {
         get
         {
            // Description, MaternalDescription and PaternalDescription all resolve against
            // MasterSnomedDescription; they differ only in which Guid column supplies the key.
            object temp = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<object>(() => { return Row["DescriptionUid"]; }));
            if (temp != System.DBNull.Value)
               return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", temp);
            else
               return null;
         }

         set { SetRelatedObject((IEntityObject)value, "DescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship, but with the ObjectContext.LoadRules.Preferred flag enabled.
      /// </summary>
      public virtual MasterSnomedDescription DescriptionPreferred
      {
         get
         {
            return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<MasterSnomedDescription>(() =>
            {
               object temp = Row["DescriptionUid"];
               if (temp != System.DBNull.Value)
                  return Context.GetObjectFromTable<MasterSnomedDescription>(temp, ObjectContext.LoadRules.Preferred);
               else
                  return null;
            }));
         }
         set { SetRelatedObject((IEntityObject)value, "DescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship.
      /// </summary>
      public virtual MasterSnomedDescription MaternalDescription
      {
         get
         {
            // Only MaternalDescriptionUid is consulted, so a DBNull there returns null even when
            // DescriptionUid holds a key.
            object temp = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<object>(() => { return Row["MaternalDescriptionUid"]; }));
            if (temp != System.DBNull.Value)
               return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", temp);
            else
               return null;
         }

         // The first column name is this lookup's own MaternalDescriptionUid. The second is
         // DescriptionUid, the same second name used by all three MasterSnomedDescription setters.
         set { SetRelatedObject((IEntityObject)value, "MaternalDescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship, but with the ObjectContext.LoadRules.Preferred flag enabled.
      /// </summary>
      public virtual MasterSnomedDescription MaternalDescriptionPreferred
      {
         get
         {
            return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<MasterSnomedDescription>(() =>
            {
               object temp = Row["MaternalDescriptionUid"];
               if (temp != System.DBNull.Value)
                  return Context.GetObjectFromTable<MasterSnomedDescription>(temp, ObjectContext.LoadRules.Preferred);
               else
                  return null;
            }));
         }
         set { SetRelatedObject((IEntityObject)value, "MaternalDescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship.
      /// </summary>
      public virtual MasterSnomedDescription PaternalDescription
      {
         get
         {
            object temp = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<object>(() => { return Row["PaternalDescriptionUid"]; }));
            if (temp != System.DBNull.Value)
               return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", temp);
            else
               return null;
         }

         // Pairs PaternalDescriptionUid with DescriptionUid, in the same way as the maternal
         // setter.
         set { SetRelatedObject((IEntityObject)value, "PaternalDescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'MasterSnomedDescription' relationship, but with the ObjectContext.LoadRules.Preferred flag enabled.
      /// </summary>
      public virtual MasterSnomedDescription PaternalDescriptionPreferred
      {
         get
         {
            return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<MasterSnomedDescription>(() =>
            {
               object temp = Row["PaternalDescriptionUid"];
               if (temp != System.DBNull.Value)
                  return Context.GetObjectFromTable<MasterSnomedDescription>(temp, ObjectContext.LoadRules.Preferred);
               else
                  return null;
            }));
         }
         set { SetRelatedObject((IEntityObject)value, "PaternalDescriptionUid", "DescriptionUid"); }
      }

      /// <summary>
      /// This property returns the related object(s) via the 'PatientFamilyHistory' relationship.
      /// </summary>
      public PatientFamilyHistoryRelation PatientFamilyHistoryHxRelationship
      {
         // Returns the instance built in the constructor. There is no setter, so callers can
         // change the relation's contents but cannot replace the relation object.
         get { return this._PatientFamilyHistoryHxRelationship; }
      }

      /// <summary>
      /// This method is overriden to accommodate for read-only columns
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         // Each known column is compared with DBNull inside the read lock. Any name not in the
         // switch, including relation names such as DegreeRelated, returns false instead of being
         // passed to the base class.
         return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, new Func<bool>(() => {
            switch (propName)
            {
               case "HxRelationshipUid":
                  return Row["HxRelationshipUid"] == DBNull.Value;
               case "DegreeRelatedUid":
                  return Row["DegreeRelatedUid"] == DBNull.Value;
               case "ExternalID":
                  return Row["ExternalID"] == DBNull.Value;
               case "Name":
                  return Row["Name"] == DBNull.Value;
               case "Notes":
                  return Row["Notes"] == DBNull.Value;
               case "AllowMaternalPaternal":
                  return Row["AllowMaternalPaternal"] == DBNull.Value;
               case "AllowMultipleUsage":
                  return Row["AllowMultipleUsage"] == DBNull.Value;
               case "SnomedConceptID":
                  return Row["SnomedConceptID"] == DBNull.Value;
               case "DescriptionUid":
                  return Row["DescriptionUid"] == DBNull.Value;
               case "MaternalSnomedConceptID":
                  return Row["MaternalSnomedConceptID"] == DBNull.Value;
               case "MaternalDescriptionUid":
                  return Row["MaternalDescriptionUid"] == DBNull.Value;
               case "PaternalSnomedConceptID":
                  return Row["PaternalSnomedConceptID"] == DBNull.Value;
               case "PaternalDescriptionUid":
                  return Row["PaternalDescriptionUid"] == DBNull.Value;
               case "UserDefined":
                  return Row["UserDefined"] == DBNull.Value;
               case "Inactive":
                  return Row["Inactive"] == DBNull.Value;
               case "LastModifiedByUid":
                  return Row["LastModifiedByUid"] == DBNull.Value;
               case "LastModifiedDate":
                  return Row["LastModifiedDate"] == DBNull.Value;
            }
            return false;
         }));

      }
      /// <summary>
      /// Returns true if all properties marked with <see cref="EntityPropertyAttribute.IsRequired"/> are not null.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            // Exactly six columns must be non-DBNull: HxRelationshipUid, Name, the two Allow
            // flags, UserDefined and Inactive. The constructor defaults five of them on a created
            // row, so on such a row the result depends on Name alone.
            return Row["HxRelationshipUid"] != DBNull.Value
               && Row["Name"] != DBNull.Value
               && Row["AllowMaternalPaternal"] != DBNull.Value
               && Row["AllowMultipleUsage"] != DBNull.Value
               && Row["UserDefined"] != DBNull.Value
               && Row["Inactive"] != DBNull.Value

            ;
         }
      }

      /// <summary>
      /// Overridden method to make it easier to retrieve properties generically.
      /// </summary>
      public override object GetProperty(string propName)
      {
         // Guid columns are returned through their properties with no DBNull check. Every other
         // column returns null for DBNull and a boxed value otherwise, so an unset Notes gives
         // null.
         switch (propName)
         {
            case "HxRelationshipUid":
               return HxRelationshipUid;
            case "DegreeRelatedUid":
               return DegreeRelatedUid;
            case "ExternalID":
               return Row["ExternalID"] == System.DBNull.Value ? null : (object) this.ExternalID;
            case "Name":
               return Row["Name"] == System.DBNull.Value ? null : (object) this.Name;
            case "Notes":
               return Row["Notes"] == System.DBNull.Value ? null : (object) this.Notes;
            case "AllowMaternalPaternal":
               return Row["AllowMaternalPaternal"] == System.DBNull.Value ? null : (object) this.AllowMaternalPaternal;
            case "AllowMultipleUsage":
               return Row["AllowMultipleUsage"] == System.DBNull.Value ? null : (object) this.AllowMultipleUsage;
            case "SnomedConceptID":
               return Row["SnomedConceptID"] == System.DBNull.Value ? null : (object) this.SnomedConceptID;
            case "DescriptionUid":
               return DescriptionUid;
            case "MaternalSnomedConceptID":
               return Row["MaternalSnomedConceptID"] == System.DBNull.Value ? null : (object) this.MaternalSnomedConceptID;
            case "MaternalDescriptionUid":
               return MaternalDescriptionUid;
            case "PaternalSnomedConceptID":
               return Row["PaternalSnomedConceptID"] == System.DBNull.Value ? null : (object) this.PaternalSnomedConceptID;
            case "PaternalDescriptionUid":
               return PaternalDescriptionUid;
            case "UserDefined":
               return Row["UserDefined"] == System.DBNull.Value ? null : (object) this.UserDefined;
            case "Inactive":
               return Row["Inactive"] == System.DBNull.Value ? null : (object) this.Inactive;
            case "LastModifiedByUid":
               return LastModifiedByUid;
            case "LastModifiedDate":
               // The value comes back through the property, so the boxed DateTime is already
               // converted to local time.
               return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) this.LastModifiedDate;
            // Relation names return the looked-up objects, and any name not listed falls through
            // to the base class.
            case "DegreeRelated":
               return DegreeRelated;
            case "Description":
               return Description;
            case "MaternalDescription":
               return MaternalDescription;
            case "PaternalDescription":
               return PaternalDescription;
            default:
               return base.GetProperty(propName);
         }
      }

      /// <summary>
      /// Overridden method to make it easier to set properties generically.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
         // Null handling differs by column type. Guid columns turn null into Guid.Empty and go
         // through their property setter. Every other column writes DBNull straight into the row
         // under the write lock, bypassing its property setter.
         switch (propName)
         {
            case "HxRelationshipUid":
               // Convert.ChangeType returns a Guid unchanged, but Guid is not IConvertible. A
               // string holding a formatted Guid therefore throws InvalidCastException instead of
               // being parsed.
               HxRelationshipUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            case "DegreeRelatedUid":
               DegreeRelatedUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            case "ExternalID":
               // A null clears the column to DBNull. Any other value is converted to string, so
               // the int 42 is stored as "42".
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["ExternalID"] = (DBNull.Value)));
               else
                  ExternalID =(string) Convert.ChangeType(value, typeof(string));
               break;
            case "Name":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["Name"] = (DBNull.Value)));
               else
                  Name =(string) Convert.ChangeType(value, typeof(string));
               break;
            case "Notes":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["Notes"] = (DBNull.Value)));
               else
                  Notes =(string) Convert.ChangeType(value, typeof(string));
               break;
            // Conversion to bool goes through IConvertible. The int 0 gives false and any other
            // number gives true, while a string must read True or False, ignoring case, or a
            // FormatException is thrown.
            case "AllowMaternalPaternal":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["AllowMaternalPaternal"] = (DBNull.Value)));
               else
                  AllowMaternalPaternal =(bool) Convert.ChangeType(value, typeof(bool));
               break;
            case "AllowMultipleUsage":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["AllowMultipleUsage"] = (DBNull.Value)));
               else
                  AllowMultipleUsage =(bool) Convert.ChangeType(value, typeof(bool));
               break;
            case "SnomedConceptID":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["SnomedConceptID"] = (DBNull.Value)));
               else
                  SnomedConceptID =(string) Convert.ChangeType(value, typeof(string));
               break;
            case "DescriptionUid":
               DescriptionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            case "MaternalSnomedConceptID":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["MaternalSnomedConceptID"] = (DBNull.Value)));
               else
                  MaternalSnomedConceptID =(string) Convert.ChangeType(value, typeof(string));
               break;
            case "MaternalDescriptionUid":
               MaternalDescriptionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            case "PaternalSnomedConceptID":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["PaternalSnomedConceptID"] = (DBNull.Value)));
               else
                  PaternalSnomedConceptID =(string) Convert.ChangeType(value, typeof(string));
               break;
            case "PaternalDescriptionUid":
               PaternalDescriptionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            // A non-null value is narrowed to short. The long 5 becomes 5, while 70000 throws
            // OverflowException because it exceeds 32767.
            case "UserDefined":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["UserDefined"] = (DBNull.Value)));
               else
                  UserDefined =(short) Convert.ChangeType(value, typeof(short));
               break;
            case "Inactive":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["Inactive"] = (DBNull.Value)));
               else
                  Inactive =(bool) Convert.ChangeType(value, typeof(bool));
               break;
            case "LastModifiedByUid":
               LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
            // A non-null value goes through the property setter, so a local time is shifted to UTC
            // before it is stored. A null writes DBNull directly, with no conversion.
            case "LastModifiedDate":
               if (value == null)
                  Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, new Func<object>(()
                  => Row["LastModifiedDate"] = (DBNull.Value)));
               else
                  LastModifiedDate =(DateTime)Convert.ChangeType(value, typeof(DateTime));
               break;
            default:
               // Names not matched above, including the relation names DegreeRelated and
               // Description, are passed to the base class; this method assigns no related object
               // itself.
               base.SetProperty(propName, value);
               break;
         }
      }
   }
}

using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

   /// <summary>
   /// Grants a permission mask on a secured item to either a user or a user group.
   /// </summary>
   public class SecurityUserGroup : SecurityUserGroupBase {

      protected internal SecurityUserGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

      }

      #region Properties

      /// <summary>
      /// Overrides the Permission property to return a typed SecurityMask object.
      /// </summary>
      public SecurityMask Permission {
         get {
            // Each get returns a new SecurityMask; changes to it take effect only when assigned
            // back.
            return new SecurityMask(base.Permission);
         }
         set {
            base.Permission = value.Mask;
         }
      }

      public string Name {
         get {
            ViewFindUserAndUserGroup t;
            // A non-empty UserPRMUid wins; the group Uid is used only when no user is set.
            if (UserPRMUid != Guid.Empty) {
               t = (ViewFindUserAndUserGroup)context.GetObjectFromTable("ViewFindUserAndUserGroup", UserPRMUid);
            } else {
               t = (ViewFindUserAndUserGroup)context.GetObjectFromTable("ViewFindUserAndUserGroup", UserGroupUid);
            }
            if (t != null) {
               return (t.Name);
            }
            // Empty string, not null, when no view row matches.
            return string.Empty;
         }
      }

      public virtual object Security
      {
         get {
            object result = null;
            // A null SecurityUid means no secured item, and returns null before any lookup.
            object SecurityUid = base.Row["SecurityUid"];
            if (SecurityUid == (object)DBNull.Value)
               return null;

            // ListSecurity is checked first; ListFindTable is tried only when that finds nothing.
            result = GetRelatedObject("ListSecurity", SecurityUid);
            if (result != null)
               return result;

            result = GetRelatedObject("ListFindTable", SecurityUid);
            if (result != null)
               return result;

            return null;
         }
      }
      #endregion

      #region Overridden Methods from IEntityObject

      /// <summary>
      /// Overrides the GetProperty method on EntityObject so that the Permission
      /// object can be properly managed when using the Views model. This
      /// method is called by the Framework to set properties on Views.
      /// </summary>
      /// <param name="propName">String. The name of the property.</param>
      /// <returns>The value of the property.</returns>
      public override object GetProperty(string propName) {
         // Typed values are returned so views get the mask object and resolved name, not raw
         // columns.
         if (propName == "Permission") {
            return this.Permission;
         }
         if (propName == "Name") {
            return this.Name;
         }
         return base.GetProperty(propName);
      }
      #endregion
   }
}

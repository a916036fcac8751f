using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListSecurityGroup
    /// <summary>
    ///      A ListSecurityGroup is essentially a role.  It is a named collection of Security rights.
    ///      
    ///   Table: ListSecurityGroup
    ///   Primary Keys: SecurityGroupUid 
    /// </summary>
    public class ListSecurityGroup : ListSecurityGroupBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.ListSecurityGroupFactory"/>
        /// to instantiate a new ListSecurityGroup object.
        /// </summary>
        protected internal ListSecurityGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }



		#region Permission handling

		/// <summary>
		/// Gets or sets the permission.
		/// </summary>
		/// <value>The permission.</value>
		public SecurityMask Permission
		{
			get
			{
				// Wraps the stored raw value in a new SecurityMask on every read, so changing the
				// returned mask does not change the stored value; assign the property back to keep
				// a change.
				return new SecurityMask(base.Permission);
			}
			set
			{
				// Only the mask value is stored.
				base.Permission = value.Mask;
			}
		}



		#endregion

        public override object GetProperty(string propName)
        {
            if (propName == "Permission")
            {
                // Returns the SecurityMask wrapper rather than the raw stored value to callers
                // reading "Permission" by name.
                return this.Permission;
            }
            else
            {
                return base.GetProperty(propName);
            }
        }
    }
    #endregion
}

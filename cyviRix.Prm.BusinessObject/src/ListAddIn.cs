using System;
using System.Data;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the Entity Object business logic for ListAddIn.
    /// </summary>
	public class ListAddIn : ListAddInBase, cyviRix.Prm.BusinessObject.Interfaces.IListGeneric
    {
		#region constructors
        protected internal ListAddIn(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{}
		#endregion constructors

		#region Methods

		/// <summary>
		/// Checks to determine if this Add-On is of the specified type.
		/// </summary>
		/// <param name="addInTypeUid"></param>
		/// <returns></returns>
		public bool IsAddInType(Guid addInTypeUid)
		{
			// True when at least one related add-in type row has this type uid.
			IEntityObjectList<RelAddInType> addInTypes = this.RelAddInTypeAddIn.Find("AddInTypeUid={0}", addInTypeUid);
			return addInTypes.Count > 0;
		}

        /// <summary>
        /// Process-wide cache of enabled flags keyed by add-in uid. A null value means the flag
        /// must be looked up again. It is shared across all contexts and is not synchronised.
        /// </summary>
        private static Dictionary<Guid, Boolean?> _isAddInEnabledList = new Dictionary<Guid, Boolean?>();

		/// <summary>
		/// Returns false without a context and without caching anything. Otherwise the first lookup
		/// is cached until ResetAddInEnabledFlag is called, so later changes to Inactive are not
		/// seen before a reset.
		/// </summary>
		public static bool IsAddInEnabled(Guid addInUid, ObjectContext objectContext)
		{
			if (objectContext == null)
				return false;

			if (!_isAddInEnabledList.ContainsKey(addInUid))
				_isAddInEnabledList.Add(addInUid, null);

			if (_isAddInEnabledList[addInUid] == null)
			{
                ListAddIn addIn = new ListAddInFactory(objectContext).FindFirst("AddInUid={0}", addInUid);
				// A missing add-in is cached as disabled.
				_isAddInEnabledList[addInUid] = addIn == null ? false : !addIn.Inactive;
			}

			return _isAddInEnabledList[addInUid].Value;
		}

        /// <summary>
        /// Forces the next IsAddInEnabled call to reload this add-in. Unknown uids are ignored.
        /// </summary>
        public static void ResetAddInEnabledFlag(Guid addInUid)
        {
            if (_isAddInEnabledList.ContainsKey(addInUid))
                _isAddInEnabledList[addInUid] = null;
        }

		/// <summary>
		/// Checks to determine if the specified Add-On xml element is of the specified type.
		/// </summary>
		/// <param name="addIn"></param>
		/// <param name="addInTypeUid"></param>
		/// <returns></returns>
		public static bool IsAddInType(XmlElement addIn, Guid addInTypeUid)
		{
			// Checks only direct addintype children. Elements without a valid AddInTypeUid read as
			// Guid.Empty.
			foreach (XmlElement addInType in addIn.SelectNodes("./addintype"))
			{
				Guid uid = cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<Guid>(addInType, "AddInTypeUid", Guid.Empty);
				if (uid == addInTypeUid)
					return true;
			}
			return false;
		}
		#endregion Methods

        #region IListGeneric Members

        /// <summary>
        /// Exposes AddInUid as the generic list key.
        /// </summary>
        public Guid Uid
        {
            get { return AddInUid; }
        }

        #endregion
    }
}

/*
 * Supplies the diagnosis list for the base finder. GetMxUList fetches the RelFindTableMFUDiagnosis
 * rows stored for one user, and GetMxUItem turns each row into the entity and the name to show for
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Most frequently used diagnosis finder.
    /// </summary>
    public class ControlFindMxUDiagnosis : ControlFindMxU
    {


        public ControlFindMxUDiagnosis(char muType, IReadXmlFindAttributes findAttributes) : base(muType, findAttributes) { }
        public ControlFindMxUDiagnosis(char muType, IReadXmlFindAttributes findAttributes, Guid prepopulateUserUid) : base(muType, findAttributes, prepopulateUserUid) { }


       


        protected override IList GetMxUList(ObjectContext objectContext, Guid prepopulateUserUid)
        {
            FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap("RelFindTableMFUDiagnosis"));
            fs.Qualifier = Qualifier.Format("UserUid={0}", prepopulateUserUid);

            string sortPref = PrmApplication.ApplicationContext.CurrentUser.GetSetting("MFUSort", "IMO_View_ProblemIT_SearchResult");
            // The setting is compared with the exact string "True". Any other value, including
            // "true" in lower case, leaves the fetch with no sort orderings.
            if (sortPref == "True")
            {
                fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("CodeDescription", SortDirection.Ascending) };
            }

            IList mfuResults1 = objectContext.GetObjects(fs, false, GetObjectsRules.Default, -1);
            return mfuResults1;
            
        }
        protected override IEntityObject GetMxUItem(ObjectContext objectContext, object listItem, out string name)
        {

            // This is a direct cast, so a list item of any other type throws InvalidCastException.
            // GetMxUList must therefore return only RelFindTableMFUDiagnosis objects.
            RelFindTableMFUDiagnosis ret = (RelFindTableMFUDiagnosis)listItem;
            // The shown name comes from FullDescription, while the optional sort uses
            // CodeDescription. The names may therefore not appear in alphabetical order.
            name = ret.FullDescription;
            return ret;
        }
    }
}

/*
 * Exposes a required strike-out reason note and a multi-select user finder to callers. The reason
 * is read straight from the note's text, and the people to notify are read or set as GUID arrays.
 * Setting them looks up each person and shows them as named selections.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Strike out attachment control
    /// </summary>
    public partial class ControlStrikeOutAttachment : PrmDOUserControl
    {
        public ControlStrikeOutAttachment()
        {
            InitializeComponent();
        }

        public String Reason
        {
            get
            {
                return strikeOutPrmNote.Text;
            }
        }

        public Guid[] Notify
        {
            get
            { 
                return reviewerFindControl.SelectedGuids; 
            }
            set 
            {
                // Clearing first makes a set replace the current selection instead of appending to
                // it; the value must not be null, since value.Length is read.
                reviewerFindControl.SelectedItems.Clear();
                using (Neo.Core.ObjectContext objectContext = Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    BusinessObject.PersonFactory personFactory = new BusinessObject.PersonFactory(objectContext);
                    for (int i = 0; i < value.Length; i++)
                    {
                        Client.Data.SelectedItem item = new Client.Data.SelectedItem();
                        item.GuidKey = value[i];
                        BusinessObject.Person person = personFactory.FindObject(value[i]);
                        // The display name is last name, comma, first name with no space, so Smith
                        // and Ann give "Smith,Ann".
                        item.Name = ((BusinessObject.PersonBase)person).LastName + "," + ((BusinessObject.PersonBase)person).FirstName;
                        reviewerFindControl.SelectedItems.Add(item);
                    }
                    // The display is refreshed once, after every item has been added.
                    reviewerFindControl.ShowSelectedItems();
                }
            }
        }

    }
}

/*
 * Checks the download filters entered in the pharmacy directory job parameter control before they
 * are accepted. ValidateChildren runs the base validation first. It then requires at least one
 * area code, zip code, pharmacy ID or the Mail Order box, and checks every comma-separated entry
 * in the three text boxes. The first bad entry shows a message box over ParentDOForm and returns
 * false, so later fields are not checked. IsAllDigits is the digit test shared by the zip code and
 * pharmacy ID checks.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// Summary description for ControlPharmacyDownloadParameter.
    /// </summary>
    public partial class ControlPharmacyDownloadParameter : PrmDOUserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ControlPharmacyDownloadParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Override validation to validate dates.
        /// </summary>
        /// <returns>True if all controls in UserControl is valid; False otherwise.</returns>
        public override bool ValidateChildren()
        {
            // If base validation fails, the custom checks are skipped and its false result is
            // returned unchanged.
            bool result = base.ValidateChildren();
            if ( result )
            {
                // The Full download box does not count here, so with all three text boxes empty
                // and Mail Order unchecked the control is rejected even when Full download is
                // checked.
                if ( string.IsNullOrEmpty( _textBoxAreaCodes.Text ) &&
                     string.IsNullOrEmpty( _textBoxZipCodes.Text ) &&
                     string.IsNullOrEmpty( _textBoxPharmacyIDs.Text ) &&
                     ! _checkBoxMailOrderSpecialtyCodes.Checked)
                {
                    MessageBox.Show( ParentDOForm, "Please specify at least one area code, zip code, pharmacy ID or Mail Order for download." );
                    return false;
                }
 

                if ( ! string.IsNullOrEmpty( _textBoxAreaCodes.Text ) )
                {
                    // Entries are split only on commas and then trimmed, so a trailing comma as in
                    // "408," yields an empty entry that is reported as an empty area code.
                    var areaCodes = _textBoxAreaCodes.Text.Split( new[] { ',' } );
                    foreach ( string areaCode in areaCodes )
                    {
                        string areacode = areaCode.Trim();
                        int i;
                        if ( areacode.Length == 3 && int.TryParse(areacode, out i) == true)
                        {
                            // Round-tripping through Convert.ToInt16 rejects leading zeros: "408"
                            // gives 408 and matches, while "040" gives "40" and fails.
                            if (Convert.ToInt16(areacode, 10).ToString() == areacode)
                                continue;
                        }

                        if ( !string.IsNullOrEmpty( areacode ) )
                        {
                            MessageBox.Show( ParentDOForm, string.Format( "{0} is an invalid area code.", areacode ) );
                        }
                        else
                        {
                            MessageBox.Show( ParentDOForm, "Empty area code is invalid." );
                        }
                            
                        return false;
                    }
                }

                if ( ! string.IsNullOrEmpty( _textBoxZipCodes.Text ) )
                {
                    var zipcodes = _textBoxZipCodes.Text.Split( new[] { ',' } );
                    foreach ( string zipCode in zipcodes )
                    {
                        string zipcode = zipCode.Trim();
                        int i;
                        // A zip code must be exactly five digits, and unlike area codes, leading
                        // zeros are allowed, so "01234" passes.
                        if ( zipcode.Length != 5 || int.TryParse( zipcode, out i ) == false || IsAllDigits(zipcode) == false )
                        {
                            if ( !string.IsNullOrEmpty( zipcode ) )
                            {
                                MessageBox.Show( ParentDOForm, string.Format( "{0} is an invalid zip code.", zipcode ) );
                            }
                            else
                            {
                                MessageBox.Show( ParentDOForm, "Empty zip code is invalid." );
                            }
                            
                            return false;
                        }
                    }
                }

                if ( ! string.IsNullOrEmpty( _textBoxPharmacyIDs.Text ) )
                {
                    var pharmacyIDs = _textBoxPharmacyIDs.Text.Split( new[] { ',' } );
                    foreach ( string id in pharmacyIDs )
                    {
                        string pharmacyID = id.Trim();
                        int i;
                        
                        // Pharmacy IDs may have one to seven digits; an empty entry fails because
                        // int.TryParse rejects it.
                        if (pharmacyID.Length > 7 || int.TryParse(pharmacyID, out i) == false || IsAllDigits(pharmacyID) == false )
                        {
                            if (!string.IsNullOrEmpty(pharmacyID))
                            {
                                MessageBox.Show(ParentDOForm, string.Format("{0} is an invalid pharmacy id.", pharmacyID));
                            }
                            else
                            {
                                MessageBox.Show(ParentDOForm, "Empty pharmacy id is invalid.");
                            }

                            return false;
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns true for an empty string, so callers rely on int.TryParse to catch empty
        /// entries.
        /// </summary>
        private bool IsAllDigits(string s)
        {
            foreach (char ch in s)
            {
                if (!char.IsDigit(ch))
                    return false;
            }
            return true;
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Created so that SelectedField can display/edit name.
    /// </summary>
    public class SelectedField
    {
        /// <summary>
        /// Mark for deletion.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Gets name of field.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets prefix of field.
        /// </summary>
        public String Prefix { get; set; }

        /// <summary>
        /// Display only value.
        /// </summary>
        public String DisplayValue
        {
            // Prefix runs straight into name with no separator, so "Pt: " and "Name" give "Pt:
            // Name". ConvertToXml finds fields by this text, so two fields with the same combined
            // text give the first match.
            get
            {
                return FormatRow(Name, Prefix);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="prefix"></param>
        public SelectedField(String name, String prefix)
        {
            // New fields always start with Deleted false.
            this.Name = name;
            this.Prefix = prefix;
            this.Deleted = false;
        }

        /// <summary>
        /// Formats display value from name/prefix.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        private String FormatRow(String name, String prefix)
        {
            return prefix + name;
        }
    }
}

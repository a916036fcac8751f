/*
 * Holds shared read-only values for the report designer. They include the grouping context-menu
 * texts, page-header and body layout measurements, one Guid per parameter control kind, database
 * column-property key names with a view-name prefix, and the two marker strings that bound
 * designer-generated code. Every member is static readonly, so each value is created once when the
 * type is first used. No instance is needed to read any of them.
 */
using System;

namespace fyiReporting.RdlDesign
{
    internal class RDLConstants
    {
        /// <summary>
        /// The constructor is empty; all values are reached through the type name.
        /// </summary>
        public RDLConstants()
        {
        }



        #region UI Strings to implement with resource strings (currently appear in English only)
        /// <summary>
        /// These texts are fixed English literals and are not taken from resources.
        /// </summary>
        public static readonly String CONTEXT_MENU_GROUPING_INNER_GROUP_TEXT = "(Inner Group)";
        public static readonly String CONTEXT_MENU_GROUPING_OUTER_GROUP_TEXT = "(Outer Group)";
        #endregion UI Strings

        #region Measurements

        /// <summary>
        /// Each value is built with the decimal constructor that takes a double. That constructor
        /// rounds to 15 significant digits, so 0.2 becomes exactly 0.2m.
        /// </summary>
        public static readonly decimal REPORT_PAGEHEADER_TOP_MARGIN = new decimal(0.2);
        public static readonly decimal REPORT_PAGEHEADER_BOTTOM_MARGIN = new decimal(0.2);
        public static readonly decimal REPORT_PAGEHEADER_HEIGHT_BETWEEN_TEXTBOXES = new decimal(0.05);
        public static readonly decimal REPORT_PAGEHEADER_TEXTBOX_HEIGHT = new decimal(0.25);

        public static readonly decimal REPORT_BODY_TOTALROWS_TOP = new decimal(0.83);
        public static readonly decimal REPORT_BODY_TOTALROWS_HEIGHT = new decimal(0.21);
        public static readonly decimal REPORT_BODY_BOTTOM_MARGIN = new decimal(0.2);

        #endregion Measurements


        #region UserControlStapler GUIDs

        /// <summary>
        /// Each of the nine control kinds has its own fixed Guid, and no two of these values are
        /// equal.
        /// </summary>
        public static readonly Guid GUID_CHECKBOX_CONTROL = new Guid("71E67CED-B180-44E9-80C9-1ED3B47C9390");
        public static readonly Guid GUID_FIND_CONTROL = new Guid("8A957D7C-8B86-4A67-8336-B830C30FD123");
        public static readonly Guid GUID_DATE_CONTROL = new Guid("ABE723B1-6093-4358-9778-FF991A2D2A57");
        public static readonly Guid GUID_DATE_RANGE_CONTROL = new Guid("F81B4B08-D296-4EE9-B1F3-E61F85644A88");
        public static readonly Guid GUID_TIMESPAN_CONTROL = new Guid("DF87D0D5-BF48-49FB-ABBC-CB75CC29EB64");
        public static readonly Guid GUID_NUMERIC_CONTROL = new Guid("68CBE02C-D310-44AC-AE8D-FAF93CE4D64B");
        public static readonly Guid GUID_NUMERIC_RANGE_CONTROL = new Guid("DEF86050-EEF6-4577-9D2C-F7C172A0F6EA");
        public static readonly Guid GUID_TEXT_CONTROL = new Guid("23D953D7-7438-48D0-9FD1-C950130CB558");
        public static readonly Guid GUID_TEXT_RANGE_CONTROL = new Guid("9B225D53-0CBD-4F0D-BD0A-54D05685CCCA");

        #endregion UserControlStapler GUIDs


        #region Database Information

        /// <summary>
        /// The four DATABASE_COLUMN_PROPERTY_NAME values are key names for column properties.
        /// </summary>
        public static readonly String DATABASE_COLUMN_PROPERTY_NAME__CLR_DATA_TYPE = "CLR_DATA_TYPE";
        public static readonly String DATABASE_COLUMN_PROPERTY_NAME__SQL_DATA_TYPE = "SQL_DATA_TYPE";
        public static readonly String DATABASE_COLUMN_PROPERTY_NAME__ORDINAL_POSITION = "ORDINAL_POSITION";
        public static readonly String DATABASE_COLUMN_PROPERTY_NAME__COLUMN_HEADER = "COLUMN_HEADER";
        /// <summary>
        /// This is a property value rather than a key name, unlike the four entries above it.
        /// </summary>
        public static readonly String DATABASE_COLUMN_PROPERTY_VALUE__UNIQUEIDENTIFIER = "UNIQUEIDENTIFIER";

        /// <summary>
        /// This is a name prefix ending in an underscore, meant to be joined in front of the rest
        /// of a view name.
        /// </summary>
        public static readonly String DATABASE_REPORT_VIEW_NAMES = "ViewReport_";

        #endregion Database Information


        #region CONSTANTS
    
        /// <summary>
        /// The two markers form a pair: TOP opens the generated region and BOTTOM closes it.
        /// </summary>
        public static readonly String DESIGNER_GENERATED_CODE__TOP = "=== (TOP) DESIGNER GENERATED CODE (TOP) ===";
        public static readonly String DESIGNER_GENERATED_CODE__BOTTOM = "=== (BOTTOM) DESIGNER GENERATED CODE (BOTTOM) ===";

        #endregion

    }
}

using System.ComponentModel;

namespace cyviRix.Prm.Client.Interfaces {

    // Interface for Observation [also formerly called Vital control], for use on VisitVitals or ObservationOrder Detail,
    // or any other control that utilizes the vital control; see "using observation control" in the .Designer.cs file.
    public interface IObservation {

        #region Observation: public event handling

        /// <summary>
        /// Raised when the observation's hyperlink label is clicked.
        /// </summary>
        event System.EventHandler<EventObservationHyperLinkClickedArgs> ObservationHyperLinkClicked;

        /// <summary>
        /// Used for notification of change of the observation control.
        /// </summary>
        event System.EventHandler ObservationChanged;

        // Changing 'ReadOnly' should now manage all settings/resets accordingly in derived controls.
        [Description("Gets or sets ReadOnly.")]
        bool ReadOnly { get; set; }

        // Specify which label is to be shown.
        [Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".")]
        ObservationLabelMode LabelMode { get; set; }

        // Return/set the text of the label.
        [Description("Gets or sets the text in the vitals control's label.")]
        string LabelText { get; set; }

        /// <summary>
        /// True when the control has data.
        /// </summary>
        [Description("Returns \"true\" if the control has data.")]
        bool HasData { get; }

        // Return Meta English
        [Description("Returns \"true\" when the vital element supports english and metric values.")]
        bool SupportsEnglishMetric { get; }

        // Return true if meta is numerical.
        [Description("Returns \"true\" when the vital element is a number.")]
        bool Numerical { get; }

        // Access the control's numeric value.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        double NumericValue { get; set; }

        // Access the control's string value.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string StringValue { get; set; }

        /// <summary>
        /// True when values are entered in metric units.
        /// </summary>
        bool MetricEntryMode { get; set; }

        // Set the Random Access Element.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        System.Guid ObservationItemUid { get; set; }

        // Return the Observation Order Item UID.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        System.Guid ObservationOrderUid { get; set; }

        /// <summary>
        /// Sets where the find control shows its label; the default is LabelInside.
        /// </summary>
        [Description("Gets or sets the FindLabelPosition for the find control. Default is \"LabelInside\".")]
        [DefaultValue(cyviRix.Prm.Client.Interfaces.ObservationFindLabelPosition.LabelInside)]
        ObservationFindLabelPosition FindLabelPosition { get; set; }

        // Controls where the main panel would start. Used when aligning the vital controls
        // to the left of the LinkLabel in AirControl.
        [Description("Gets or sets the left side of the main panel.  Used to align the beginning of the controls.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        int LeftSideOffset { get; set; }

        /// <summary>
        /// Width of the link label text, kept within the minimum and maximum left side offsets.
        /// </summary>
        [Description("Returns the width of the link label text with a min value of minLeftsideOffset and max value of maxLeftsideOffset.")]
        int LabelWidth { get; }

        /// <summary>
        /// Answer value used by custom controls that users define.
        /// </summary>
        [Description("Gets or sets the Answer value. Used by user defined custom control.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string Answer { get; set; }

        /// <summary>
        /// Defaults to true; set it to false when the control is not used to collect vitals.
        /// </summary>
        [DefaultValue(true)]
        [Description("Gets or sets if the control is to be used to collect the vitals.")]
        bool ShowAsVitals { get; set; }
        #endregion
    }
}

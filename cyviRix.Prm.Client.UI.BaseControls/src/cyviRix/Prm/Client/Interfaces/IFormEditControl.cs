using System;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// The interface to define methods needed by IUserControls that are
    /// to be loaded as EntityViews.
    /// </summary>
    public interface IFormEditControl
    {
        #region Operations
        /// <summary>
        /// Loads the passed in guid into the views IEntityObject.
        /// </summary>
        /// <param name="guid">Guid to load</param>
        /// <returns>Returns the IEntityObject that was loaded.</returns>
        PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, Guid guid);
        #endregion
        #region Properties
        /// <summary>
        /// Determine if the Smart List View is using the one DB call query load or two DBs call load
        /// </summary>
        bool SingleQueryLoad { get; }
        /// <summary>
        /// Gets the type of border that the view has.
        /// Standard browse type views should return FormBorderStyle.FixedSingle.
        /// Search windows and edit views should return FormBorderStyle.SizableToolWindow
        /// </summary>
        FormBorderStyle FormBorderStyle { get; }
        /// <summary>
        /// Provides access to the Name PrmTextBox, if one was supplied for IdentifiedNameView use.
        /// </summary>
        PrmTextBox NameTextBox { get; }
        /// <summary>
        /// Provides access to the UserDefined PrmCheckBox, if one was supplied for IdentifiedNameView use.
        /// </summary>
        PrmCheckBox UserDefinedCheckBox { get; }
        /// <summary>
        /// Used to set the Name of the actual window. Not the title.
        /// </summary>
        string Name { get; }
        #endregion
        #region Events
        /// <summary>
        /// Event fired when the view's Caption or SubCaption is changed.
        /// </summary>
        event EventHandler FormCaptionChanged;
        /// <summary>
        /// [Obsolete] Return a form caption. Use FormCaptionChanged method in all new development.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="context"></param>
        void GetFormCaption(out string title, out string context);
        #endregion
    }
}

namespace cyviRix.Prm.Client.UI.EDI
{
  public partial class ControlEDIDisplayBase
  {
    /// <summary>
    /// Shows the view of the current display type; the displays fill it in.
    /// </summary>
    public virtual void ShowDisplay()
    {
    }

    /// <summary>
    /// Re-reads the message and shows it again with the given highlights and update attributes.
    /// </summary>
    public virtual void RefreshDisplay(string highlight, string updateAttributes)
    {
    }

    /// <summary>
    /// Shows msg (or the parsed message when null) in the current display type.
    /// </summary>
    public virtual void DisplayMessage(string msg, string highlights, string updateAttributes)
    {
    }

    /// <summary>
    /// Applies one edit (an &lt;element/&gt;&lt;oldvalue/&gt;&lt;newvalue/&gt; document) to the shown message.
    /// </summary>
    protected virtual void ReplaceUpdates(string parms)
    {
    }

    /// <summary>
    /// Brings the message up to date with the user's changes before it is saved.
    /// </summary>
    protected virtual void PreSave()
    {
    }

    /// <summary>
    /// Writes the user's changes into the message; the form's context saves it.
    /// </summary>
    public virtual void Save()
    {
      PreSave();
    }
  }
}

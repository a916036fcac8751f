namespace SystemBase
{
    // The note tab contracts of NoteTabs.cs name these types in their signatures only; nothing in
    // the client implements those contracts or calls members of these types.

    /// <summary>
    /// A data entry control of a note tab.
    /// </summary>
    public class DataEntryControls : System.Windows.Forms.UserControl
    {
    }

    /// <summary>
    /// A tab of the note.
    /// </summary>
    public class Tab
    {
    }

    /// <summary>
    /// The security settings a note tab checks.
    /// </summary>
    public interface ICachedSecurity
    {
    }

    /// <summary>
    /// A data entry control that can be spell checked.
    /// </summary>
    public interface IDataEntrySpell
    {
    }
}

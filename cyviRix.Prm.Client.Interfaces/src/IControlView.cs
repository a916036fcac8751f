/*
 * Base view contract: form sizing and switch name, a caption change event, and InitUI taking a Neo
 * ObjectContext plus an initial object.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlView
    {
        bool FormSizable { get; }
        string FormSwitchName { get; }
        event System.EventHandler CaptionChanged;
        void InitUI(Neo.Core.ObjectContext objectContext, object initObject);
    }
}

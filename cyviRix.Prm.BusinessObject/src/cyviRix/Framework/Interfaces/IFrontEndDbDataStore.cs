using cyviRix.Framework.Context;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A data store of the client's object contexts that knows the signed-on user.
    /// </summary>
    public interface IFrontEndDbDataStore
    {
        CurrentUserDto LoggedInUser { get; }
    }
}

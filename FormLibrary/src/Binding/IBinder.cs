/*
 * Named binder, serializable as XML, that answers value requests keyed by an argument string.
 */
using System.Xml.Serialization;

namespace FormLibrary.Binding
{
    public interface IBinder : IXmlSerializable
    {
        string Name { get; }

        string Description { get; }

        bool Load();

        bool Unload();

        string GetBoundValue(string arg, RenderItemArgs args);

        /// <summary>
        /// Returns nothing, so any output must go through args.
        /// </summary>
        void GetBoundBinaryValue(string arg, RenderItemArgs args);
    }
}

/*
 * Shared enums and generic event delegates for documents, pages and canvas editing; every delegate
 * here except PageDelegateHandler requires EventArgs-derived arguments.
 */
using System;

namespace FormLibrary
{
    /// <summary>
    /// Each value is its own bit, so Top|Left gives 5.
    /// </summary>
    public enum AlignmentType : byte
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public enum DocumentChange
    {
        Added,
        Removed,
        Updated
    }

    public delegate void DocumentChanged<T>(Object sender, T args) where T : EventArgs;

    
    public enum PageChange : byte
    {
        PropertyUpdated,
        ItemAdded,
        ItemRemoved,
        ItemUpdated,
        PageMoved
    }
    
    public delegate X PageDelegateHandler<T, X>(Object sender, T arg);

    public delegate void PageEventHandler<T>(Object sender, T e) where T : EventArgs;

    public enum PageState
    {
        Final,
        Editable
    }

    public delegate void CanvasEventhandler<T>(Object sender, T args) where T : EventArgs;

    /// <summary>
    /// Bit flags that combine, for example LeftSide|TopSide is 5; None (0) means no bit is set.
    /// </summary>
    [Flags]
    internal enum MouseAction : byte
    {
        None = 0,
        LeftSide = 1,
        RightSide = 2,
        TopSide = 4,
        BottomSide = 8,
        Move = 16
    }
}

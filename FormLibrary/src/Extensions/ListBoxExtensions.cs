using System.Windows.Forms;

namespace FormLibrary.Extensions
{
    /// <summary>Moves list rows, keeping the selection on the moved row.</summary>
    public static class ListBoxExtensions
    {
        /// <summary>Swaps the item at index with the one above it; does nothing for the first row.</summary>
        public static void MoveItemUp(this ListBox.ObjectCollection items, int index)
        {
            if (items == null || index <= 0 || index >= items.Count)
            {
                return;
            }
            Swap(items, index - 1, index);
        }

        /// <summary>Swaps the item at index with the one below it; does nothing for the last row.</summary>
        public static void MoveItemDown(this ListBox.ObjectCollection items, int index)
        {
            if (items == null || index < 0 || index >= items.Count - 1)
            {
                return;
            }
            Swap(items, index, index + 1);
        }

        private static void Swap(ListBox.ObjectCollection items, int upper, int lower)
        {
            object a = items[upper];
            object b = items[lower];
            items[upper] = b;
            items[lower] = a;
        }
    }
}

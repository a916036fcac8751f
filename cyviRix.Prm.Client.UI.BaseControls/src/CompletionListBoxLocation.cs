/*
 * Holds a list box position and size, with width defaulting to 150 and height to 250 when not
 * given.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class CompletionListBoxLocation
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public CompletionListBoxLocation(int x, int y, int width = 150, int height = 250)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }
}

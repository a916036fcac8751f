namespace cyviRix.Framework.Util
{
    /// <summary>
    /// An item with its place in a list (a visit's diagnoses in their order).
    /// </summary>
    public class OrderedItem<T>
    {
        public OrderedItem(int order, T item)
        {
            Order = order;
            Item = item;
        }

        public int Order { get; }

        public T Item { get; }
    }
}

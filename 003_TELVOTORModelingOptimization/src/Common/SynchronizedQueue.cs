namespace TELVOTOR.Modeling.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// A first-in first-out queue that several threads may use at once.
    /// </summary>
    /// <typeparam name="T">The type of the items.</typeparam>
    public class SynchronizedQueue<T>
    {
        private readonly Queue<T> _items = new Queue<T>();

        /// <summary>
        /// Gets the number of queued items.
        /// </summary>
        public int Count
        {
            get
            {
                lock (this._items)
                {
                    return this._items.Count;
                }
            }
        }

        /// <summary>
        /// Adds an item at the end.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Enqueue(T item)
        {
            lock (this._items)
            {
                this._items.Enqueue(item);
            }
        }

        /// <summary>
        /// Takes the first item.
        /// </summary>
        /// <returns>The first item, or the default value when the queue is empty.</returns>
        public T Dequeue()
        {
            lock (this._items)
            {
                return this._items.Count > 0 ? this._items.Dequeue() : default(T);
            }
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            lock (this._items)
            {
                this._items.Clear();
            }
        }
    }
}

/*
 * Implements IList<T> over one of two sources: a plain empty List<T>, or a query. The query runs
 * once, through ToList, the first time any member reaches Inner. From then on every read and write
 * works on that in-memory list, so later database changes are not seen, and edits are not written
 * back.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Crmvc.Data
{
    /// <summary>
    /// A list over a query that runs the query on first use; built empty, it is a plain list.
    /// </summary>
    public class LazyList<T> : IList<T>
    {
        private readonly IQueryable<T> _query;
        /// <summary>
        /// Stays null until first use when the list is built from a query; the Inner getter fills
        /// it.
        /// </summary>
        private IList<T> _inner;

        public LazyList()
        {
            _inner = new List<T>();
        }

        public LazyList(IQueryable<T> query)
        {
            _query = query;
        }

        private IList<T> Inner
        {
            get
            {
                // The query is materialised only here, on the first member call, for example the
                // first Count or foreach.
                if (_inner == null)
                    _inner = _query.ToList();
                return _inner;
            }
        }

        public int Count { get { return Inner.Count; } }
        public bool IsReadOnly { get { return false; } }
        public T this[int index] { get { return Inner[index]; } set { Inner[index] = value; } }
        public int IndexOf(T item) { return Inner.IndexOf(item); }
        public void Insert(int index, T item) { Inner.Insert(index, item); }
        public void RemoveAt(int index) { Inner.RemoveAt(index); }
        public void Add(T item) { Inner.Add(item); }
        public void Clear() { Inner.Clear(); }
        public bool Contains(T item) { return Inner.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { Inner.CopyTo(array, arrayIndex); }
        public bool Remove(T item) { return Inner.Remove(item); }
        public IEnumerator<T> GetEnumerator() { return Inner.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

using System.Collections.Generic;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Named cache of property objects by key; a miss asks the given delegate once, and its result,
    /// null included, is kept.
    /// </summary>
    internal class CacheManager<T> where T : class, IPropertyObject
    {
        private readonly Dictionary<string, T> _items = new Dictionary<string, T>();

        public CacheManager(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// getData receives the key as its one argument.
        /// </summary>
        public T Get(string key, GetDataDelegate getData)
        {
            lock (_items)
            {
                T item;
                if (!_items.TryGetValue(key, out item))
                {
                    item = (T)getData(new object[] { key });
                    _items.Add(key, item);
                }
                return item;
            }
        }
    }
}

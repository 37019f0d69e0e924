// A small replacement for UnityScript's runtime list (UnityScript.Lang), which no registry serves:
// the members the game's scripts call, written from their callers.
using System.Collections;
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array : IEnumerable
    {
        readonly List<object> items = new List<object>();

        public Array(IEnumerable items)
        {
            foreach (var item in items) this.items.Add(item);
        }

        public Array(params object[] items) : this((IEnumerable)items)
        {
        }

        public int length => items.Count;

        public object this[int index] => items[index];

        public void Push(object value, params object[] more)
        {
            items.Add(value);
            items.AddRange(more);
        }

        public void RemoveAt(int index) => items.RemoveAt(index);

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}

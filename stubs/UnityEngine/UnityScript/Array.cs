// Replaces UnityScript.Lang.Array (the UnityScript runtime's growable, untyped list).
using System.Collections;

namespace UnityScript.Lang
{
    public class Array : CollectionBase
    {
        public Array()
        {
        }

        public Array(params object[] items)
        {
            InnerList.AddRange(items);
        }

        public object this[int index]
        {
            get { return InnerList[index]; }
            set { InnerList[index] = value; }
        }

        public int length
        {
            get { return InnerList.Count; }
        }

        public void Add(object value)
        {
            InnerList.Add(value);
        }

        public void Push(object value)
        {
            InnerList.Add(value);
        }

        public void push(object value)
        {
            InnerList.Add(value);
        }

        public void splice(int index, int deleteCount, params object[] items)
        {
            InnerList.RemoveRange(index, deleteCount);
            InnerList.InsertRange(index, items);
        }

        public static implicit operator Array(System.Array items)
        {
            if (items == null) return null;
            Array array = new Array();
            foreach (object item in items) array.InnerList.Add(item);
            return array;
        }
    }
}

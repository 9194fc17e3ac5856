// Replaces UnityScript.Lang.UnityRuntimeServices (the enumeration helpers behind UnityScript's for-in loops).
using System.Collections;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static readonly IEnumerator EmptyEnumerator = new object[0].GetEnumerator();

        // Any IEnumerable (a Transform gives its children); null enumerates nothing.
        public static IEnumerator GetEnumerator(object obj)
        {
            if (obj == null) return new object[0].GetEnumerator();
            IList list = obj as IList;
            if (list != null && !(obj is System.Array)) return new ListEnumerator(list);
            return ((IEnumerable)obj).GetEnumerator();
        }

        // Writes the loop variable back into the list being enumerated, as a for-in over a list does.
        public static void Update(IEnumerator e, object newValue)
        {
            ListEnumerator le = e as ListEnumerator;
            if (le != null && le.Index >= 0 && le.Index < le.List.Count && le.List[le.Index] != newValue)
                le.List[le.Index] = newValue;
        }

        sealed class ListEnumerator : IEnumerator
        {
            public readonly IList List;
            public int Index = -1;

            public ListEnumerator(IList list)
            {
                List = list;
            }

            public object Current
            {
                get { return List[Index]; }
            }

            public bool MoveNext()
            {
                return ++Index < List.Count;
            }

            public void Reset()
            {
                Index = -1;
            }
        }
    }
}

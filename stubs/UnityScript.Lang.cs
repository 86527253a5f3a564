// Stand-in for the UnityScript runtime: only the members the scripts call.
using System.Collections;

namespace UnityScript.Lang
{
    public class Array : ArrayList
    {
        public int length => Count;
    }

    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object o) => ((IEnumerable)o).GetEnumerator();
        // The real runtime writes back a changed value-type element; the scripts iterate objects only.
        public static void Update(IEnumerator e, object value) { }
    }
}

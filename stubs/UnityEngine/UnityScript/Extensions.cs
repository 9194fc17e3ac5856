// Replaces UnityScript.Lang.Extensions (UnityScript's "length" on built-in arrays and strings).
namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(System.Array a)
        {
            return a.Length;
        }

        public static int get_length(string s)
        {
            return s.Length;
        }
    }
}

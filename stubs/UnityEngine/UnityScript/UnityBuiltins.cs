// Replaces UnityScript.Lang.UnityBuiltins (UnityScript's global parseInt and parseFloat).
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        static readonly Regex LeadingInt = new Regex(@"^\s*[+-]?[0-9]+");
        static readonly Regex LeadingFloat = new Regex(@"^\s*[+-]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][+-]?[0-9]+)?");

        // The leading integer of the text; 0 when there is none.
        public static int parseInt(string value)
        {
            Match m = LeadingInt.Match(value ?? "");
            long n;
            if (!m.Success || !long.TryParse(m.Value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n)) return 0;
            return (int)n;
        }

        public static int parseInt(float value)
        {
            return (int)value;
        }

        // The leading number of the text; NaN when there is none.
        public static float parseFloat(string value)
        {
            Match m = LeadingFloat.Match(value ?? "");
            return m.Success ? float.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : float.NaN;
        }
    }
}

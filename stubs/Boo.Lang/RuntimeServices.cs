// Stand-in for the Boo language runtime that the converted scripts in src/ call: the namespace
// Boo.Lang and RuntimeServices.ToBool only.
using System;

namespace Boo.Lang
{
    static class Namespace { }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>Null, false and numeric zero are false; anything else is true.</summary>
        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is IConvertible c && !(value is string) && !(value is char)) return c.ToDouble(null) != 0;
            return true;
        }
    }
}

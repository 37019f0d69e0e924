// A small replacement for Boo's runtime services (Boo.Lang.Runtime), which no registry serves:
// the members the game's scripts call, written from their callers.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType) =>
            value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);

        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);

        public static int UnboxInt32(object value) => Convert.ToInt32(value);
    }
}

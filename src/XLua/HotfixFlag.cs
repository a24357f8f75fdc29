using System;
#if EMMY_SUPPORT
using UnityEngine;
#endif

namespace XLua
{
    [Flags]
    public enum HotfixFlag
    {
        Stateless = 0,
        Stateful = 1,
        ValueTypeBoxing = 1 << 1,
        IgnoreProperty = 1 << 2,
        IgnoreNotPublic = 1 << 3,
        Inline = 1 << 4,
        IntKey = 1 << 5,
    }
}

using RealStatePtr = System.IntPtr;

namespace XLua
{
    /// <summary>
    /// Typed pushers for the value types that have a wrap. Generated beside the wraps.
    /// </summary>
    public partial class ObjectTranslator
    {
        public void PushPlatformNetMsgNoC2S(RealStatePtr L, Platform.Net.MsgNoC2S val)
        {
            PushAny(L, val);
        }
    }
}

/*
 * Registers xLua setup code that lazily wraps one message type and supplies bridge creators, so
 * Lua tables can act as six C# interfaces.
 */
using System;
namespace XLua.CSObjectWrap
{
    
    public class XLua_Gen_Initer_Register__
    {
		
        /// <summary>
        /// The static constructor adds the initer once per AppDomain, when this type is first used.
        /// </summary>
        static XLua_Gen_Initer_Register__()
		{
			LuaEnv.AddIniter((luaEnv, translator) =>
			{
				// The wrapper is built only when Lua first touches the type.
				translator.DelayWrapLoader(typeof(Platform.Net.MsgNoC2S), XLua.CSObjectWrap.PlatformNetMsgNoC2SWrap.__Register);
				translator.AddInterfaceBridgeCreator(typeof(ILuaUIView), ILuaUIViewBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(IUIView), IUIViewBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IMediator), PureMVCInterfacesIMediatorBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IProxy), PureMVCInterfacesIProxyBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IVelriniaMediator), PureMVCInterfacesIVelriniaMediatorBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(InvokeLua.ICalc), InvokeLuaICalcBridge.__Create);
			});
		}

        public XLua_Gen_Initer_Register__()
        {
			
        }
    }
}

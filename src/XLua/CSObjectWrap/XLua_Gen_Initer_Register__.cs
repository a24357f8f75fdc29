using System;
namespace XLua.CSObjectWrap
{
    
    /// <summary>
    /// Holds the startup hook that tells the Lua runtime how to bind each exported type. A Lua
    /// environment created before this class's static constructor has run gets none of the
    /// registrations below.
    /// </summary>
    public class XLua_Gen_Initer_Register__
    {
		
        /// <summary>
        /// The static constructor runs once per app domain, on first touch of this class, so the
        /// registration lambda is added exactly once. Every LuaEnv created after that runs the
        /// lambda with its own translator, so each environment gets its own set of bindings.
        /// </summary>
        static XLua_Gen_Initer_Register__()
		{
			// The lambda runs for each new environment, not here, so nothing inside it may depend
			// on state that exists only at class load time.
			LuaEnv.AddIniter((luaEnv, translator) =>
			{
				// DelayWrapLoader records only the type and its register callback. The wrap's
				// __Register is called the first time a script touches that type, which keeps
				// startup cost low for types a script never uses.
				translator.DelayWrapLoader(typeof(LuaBehaviour), XLua.CSObjectWrap.LuaBehaviourWrap.__Register);
				translator.DelayWrapLoader(typeof(XLuaTest.Pedding), XLua.CSObjectWrap.XLuaTestPeddingWrap.__Register);
				translator.DelayWrapLoader(typeof(XLuaTest.MyStruct), XLua.CSObjectWrap.XLuaTestMyStructWrap.__Register);
				translator.DelayWrapLoader(typeof(XLuaTest.MyEnum), XLua.CSObjectWrap.XLuaTestMyEnumWrap.__Register);
				translator.DelayWrapLoader(typeof(XLuaTest.NoGc), XLua.CSObjectWrap.XLuaTestNoGcWrap.__Register);
				translator.DelayWrapLoader(typeof(Coroutine_Runner), XLua.CSObjectWrap.Coroutine_RunnerWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.WaitForSeconds), XLua.CSObjectWrap.UnityEngineWaitForSecondsWrap.__Register);
				translator.DelayWrapLoader(typeof(Foo1Parent), XLua.CSObjectWrap.Foo1ParentWrap.__Register);
				translator.DelayWrapLoader(typeof(Foo2Parent), XLua.CSObjectWrap.Foo2ParentWrap.__Register);
				translator.DelayWrapLoader(typeof(Foo1Child), XLua.CSObjectWrap.Foo1ChildWrap.__Register);
				translator.DelayWrapLoader(typeof(Foo2Child), XLua.CSObjectWrap.Foo2ChildWrap.__Register);
				translator.DelayWrapLoader(typeof(Foo), XLua.CSObjectWrap.FooWrap.__Register);
				translator.DelayWrapLoader(typeof(FooExtension), XLua.CSObjectWrap.FooExtensionWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.BaseClass), XLua.CSObjectWrap.TutorialBaseClassWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.TestEnum), XLua.CSObjectWrap.TutorialTestEnumWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.DrivenClass), XLua.CSObjectWrap.TutorialDrivenClassWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.DrivenClass.TestEnumInner), XLua.CSObjectWrap.TutorialDrivenClassTestEnumInnerWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.Calc), XLua.CSObjectWrap.TutorialCalcWrap.__Register);
				translator.DelayWrapLoader(typeof(Tutorial.DrivenClassExtensions), XLua.CSObjectWrap.TutorialDrivenClassExtensionsWrap.__Register);
				translator.DelayWrapLoader(typeof(DragonControll), XLua.CSObjectWrap.DragonControllWrap.__Register);
				translator.DelayWrapLoader(typeof(Platform.Net.MsgNoC2S), XLua.CSObjectWrap.PlatformNetMsgNoC2SWrap.__Register);
				translator.DelayWrapLoader(typeof(AudioSystem), XLua.CSObjectWrap.AudioSystemWrap.__Register);
				translator.DelayWrapLoader(typeof(EventTriggerListener), XLua.CSObjectWrap.EventTriggerListenerWrap.__Register);
				translator.DelayWrapLoader(typeof(NomalScript), XLua.CSObjectWrap.NomalScriptWrap.__Register);
				translator.DelayWrapLoader(typeof(UIView), XLua.CSObjectWrap.UIViewWrap.__Register);
				// Registering System.Object gives scripts its members for any otherwise
				// unregistered C# object. Removing it leaves such values with no wrap-defined
				// members on the script side.
				translator.DelayWrapLoader(typeof(object), XLua.CSObjectWrap.SystemObjectWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Object), XLua.CSObjectWrap.UnityEngineObjectWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Vector2), XLua.CSObjectWrap.UnityEngineVector2Wrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Vector3), XLua.CSObjectWrap.UnityEngineVector3Wrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Vector4), XLua.CSObjectWrap.UnityEngineVector4Wrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), XLua.CSObjectWrap.UnityEngineQuaternionWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Color), XLua.CSObjectWrap.UnityEngineColorWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Ray), XLua.CSObjectWrap.UnityEngineRayWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Bounds), XLua.CSObjectWrap.UnityEngineBoundsWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), XLua.CSObjectWrap.UnityEngineRay2DWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Time), XLua.CSObjectWrap.UnityEngineTimeWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.GameObject), XLua.CSObjectWrap.UnityEngineGameObjectWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Component), XLua.CSObjectWrap.UnityEngineComponentWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), XLua.CSObjectWrap.UnityEngineBehaviourWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Transform), XLua.CSObjectWrap.UnityEngineTransformWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Resources), XLua.CSObjectWrap.UnityEngineResourcesWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), XLua.CSObjectWrap.UnityEngineTextAssetWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), XLua.CSObjectWrap.UnityEngineKeyframeWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), XLua.CSObjectWrap.UnityEngineAnimationCurveWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), XLua.CSObjectWrap.UnityEngineAnimationClipWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), XLua.CSObjectWrap.UnityEngineMonoBehaviourWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), XLua.CSObjectWrap.UnityEngineSkinnedMeshRendererWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Renderer), XLua.CSObjectWrap.UnityEngineRendererWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Camera), XLua.CSObjectWrap.UnityEngineCameraWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Material), XLua.CSObjectWrap.UnityEngineMaterialWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Animator), XLua.CSObjectWrap.UnityEngineAnimatorWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.MeshRenderer), XLua.CSObjectWrap.UnityEngineMeshRendererWrap.__Register);
				// Closed generic types must be listed one instantiation at a time. This entry
				// covers List<int> only, and a List of any other element type gets no wrap from
				// it.
				translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), XLua.CSObjectWrap.SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Debug), XLua.CSObjectWrap.UnityEngineDebugWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.PlayerPrefs), XLua.CSObjectWrap.UnityEnginePlayerPrefsWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.Application), XLua.CSObjectWrap.UnityEngineApplicationWrap.__Register);
				translator.DelayWrapLoader(typeof(UnityEngine.RuntimePlatform), XLua.CSObjectWrap.UnityEngineRuntimePlatformWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.AutoPlay), XLua.CSObjectWrap.DGTweeningAutoPlayWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.AxisConstraint), XLua.CSObjectWrap.DGTweeningAxisConstraintWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.Ease), XLua.CSObjectWrap.DGTweeningEaseWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.LogBehaviour), XLua.CSObjectWrap.DGTweeningLogBehaviourWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.LoopType), XLua.CSObjectWrap.DGTweeningLoopTypeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.PathMode), XLua.CSObjectWrap.DGTweeningPathModeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.PathType), XLua.CSObjectWrap.DGTweeningPathTypeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.RotateMode), XLua.CSObjectWrap.DGTweeningRotateModeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.ScrambleMode), XLua.CSObjectWrap.DGTweeningScrambleModeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.TweenType), XLua.CSObjectWrap.DGTweeningTweenTypeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.UpdateType), XLua.CSObjectWrap.DGTweeningUpdateTypeWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.DOTween), XLua.CSObjectWrap.DGTweeningDOTweenWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.DOVirtual), XLua.CSObjectWrap.DGTweeningDOVirtualWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.EaseFactory), XLua.CSObjectWrap.DGTweeningEaseFactoryWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.Tweener), XLua.CSObjectWrap.DGTweeningTweenerWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.Tween), XLua.CSObjectWrap.DGTweeningTweenWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.Sequence), XLua.CSObjectWrap.DGTweeningSequenceWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.TweenParams), XLua.CSObjectWrap.DGTweeningTweenParamsWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.Core.ABSSequentiable), XLua.CSObjectWrap.DGTweeningCoreABSSequentiableWrap.__Register);
				// Like List<int>, this covers only the one closed form with Vector3 values and
				// VectorOptions. Other TweenerCore instantiations that tween methods return have
				// no entry here.
				translator.DelayWrapLoader(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, UnityEngine.Vector3, DG.Tweening.Plugins.Options.VectorOptions>), XLua.CSObjectWrap.DGTweeningCoreTweenerCore_3_UnityEngineVector3UnityEngineVector3DGTweeningPluginsOptionsVectorOptions_Wrap.__Register);
				// The extension method classes are registered in their own right. The wraps are
				// where these methods become callable from scripts on tween objects, so dropping
				// an entry hides its extension methods from scripts.
				translator.DelayWrapLoader(typeof(DG.Tweening.TweenExtensions), XLua.CSObjectWrap.DGTweeningTweenExtensionsWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.TweenSettingsExtensions), XLua.CSObjectWrap.DGTweeningTweenSettingsExtensionsWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions), XLua.CSObjectWrap.DGTweeningShortcutExtensionsWrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions43), XLua.CSObjectWrap.DGTweeningShortcutExtensions43Wrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions46), XLua.CSObjectWrap.DGTweeningShortcutExtensions46Wrap.__Register);
				translator.DelayWrapLoader(typeof(DG.Tweening.ShortcutExtensions50), XLua.CSObjectWrap.DGTweeningShortcutExtensions50Wrap.__Register);
				// Interface bridges run the other way. When C# asks for one of these interfaces
				// from a Lua table, the __Create factory builds an adapter that forwards calls
				// into that table. Without an entry, casting a table to that interface has no
				// bridge to create.
				translator.AddInterfaceBridgeCreator(typeof(ILuaUIView), ILuaUIViewBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(IUIView), IUIViewBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IMediator), PureMVCInterfacesIMediatorBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IProxy), PureMVCInterfacesIProxyBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(PureMVC.Interfaces.IVelriniaMediator), PureMVCInterfacesIVelriniaMediatorBridge.__Create);
				// The IEnumerator bridge lets a Lua table stand in where C# expects an enumerator,
				// for example when a script-side object is handed to code that iterates or yields
				// over it.
				translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(InvokeLua.ICalc), InvokeLuaICalcBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(XLuaTest.IExchanger), XLuaTestIExchangerBridge.__Create);
				translator.AddInterfaceBridgeCreator(typeof(CSCallLua.ItfD), CSCallLuaItfDBridge.__Create);
			});
		}

        /// <summary>
        /// The empty instance constructor does no work of its own. Creating an instance is one way
        /// to make the static constructor run, and so to install the initer before any LuaEnv is
        /// built.
        /// </summary>
        public XLua_Gen_Initer_Register__()
        {
			
        }
    }
}

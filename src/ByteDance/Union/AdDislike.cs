/*
 * Wraps an Android-side dislike object held as an AndroidJavaObject and forwards each request to
 * it by Java method name. Showing the dialog and attaching a listener both go through the same
 * wrapped instance.
 */
using UnityEngine;

namespace ByteDance.Union
{

    /// <summary>
    /// 广告点击"不感兴趣"弹出的详情弹窗，可主动弹出和自定义设置
    /// </summary>
    public sealed class AdDislike
    {
        /// <summary>
        /// 底层广告对象，广告加载成功时不为Null
        /// </summary>
        private readonly AndroidJavaObject ad;

        /// <summary>
        /// android端广告对象AdDislike构造函数
        /// </summary>
        internal AdDislike(AndroidJavaObject ad)
        {
            this.ad = ad;
        }
        /// <summary>
        /// 主动弹出“不感兴趣", 需要业务层自己控制弹出时机
        /// </summary>
        public void ShowDislikeDialog()
        {
            ad.Call("showDislikeDialog");
        }

        /// <summary>
        /// 设置“不感兴趣”弹窗IconClicked、Close、ItemClicked、ItemSelected 等回调
        /// <para>param: listener 用户可设置的监听回调</para></summary>
        public void SetDislikeInteractionCallback(IDislikeInteractionListener listener)
        {
            DislikeInteractionCallback javaObject = new DislikeInteractionCallback(listener);
            // The managed listener is handed to Java inside a DislikeInteractionCallback wrapper,
            // which is what the Java method receives.
            ad.Call("setDislikeInteractionCallback", javaObject);
        }
    }

}

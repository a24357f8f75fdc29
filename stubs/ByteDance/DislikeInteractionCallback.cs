// Stand-in for the ad SDK's dislike callback: the AndroidJavaProxy that AdDislike hands to the
// Android ad object, passing the Java side's calls on to the listener.
using UnityEngine;

namespace ByteDance.Union
{
    public interface IDislikeInteractionListener
    {
        void OnItemSelected(int position, string value);

        void OnClose();
    }

    public sealed class DislikeInteractionCallback : AndroidJavaProxy
    {
        private readonly IDislikeInteractionListener listener;

        public DislikeInteractionCallback(IDislikeInteractionListener listener)
            : base("com.bytedance.union.DislikeInteractionCallback")
        {
            this.listener = listener;
        }

        public void onItemSelected(int position, string value)
        {
            listener.OnItemSelected(position, value);
        }

        public void onClose()
        {
            listener.OnClose();
        }
    }
}

// Stand-in for the voice chat service's client (not the real service): the engine only logs the
// calls the game makes and keeps the settings it is given.
using UnityEngine;

namespace gcloud_voice
{
    public enum GCloudVoiceMode
    {
        RealTime,
    }

    public interface IGCloudVoice
    {
        void SetAppInfo(string appID, string appKey, string openID);
        void Init();
        void SetMode(GCloudVoiceMode mode);
    }

    public class GCloudVoice
    {
        private static IGCloudVoice engine;

        public static IGCloudVoice GetEngine()
        {
            if (engine == null) engine = new GCloudVoiceEngine();
            return engine;
        }

        class GCloudVoiceEngine : IGCloudVoice
        {
            public string openID;
            public GCloudVoiceMode mode;

            public void SetAppInfo(string appID, string appKey, string openID)
            {
                this.openID = openID;
                Debug.Log("GCloudVoice SetAppInfo openID:" + openID);
            }

            public void Init()
            {
                Debug.Log("GCloudVoice Init");
            }

            public void SetMode(GCloudVoiceMode mode)
            {
                this.mode = mode;
                Debug.Log("GCloudVoice SetMode:" + mode);
            }
        }
    }
}

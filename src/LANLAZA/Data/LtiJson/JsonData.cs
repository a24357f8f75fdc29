/*
 * Thin wrapper over a LitJson value. Each indexer read wraps the child in a new JsonData, so
 * nothing is cached and two reads of one key give two wrapper objects over the same LitJson node.
 */
namespace LANLAZA.Data.LtiJson
{
    /// <summary>
    /// JSON 值，解析交给 LitJson
    /// </summary>
    public class JsonData : IJsonWrapper
    {
        private LitJson.JsonData data;

        internal JsonData(LitJson.JsonData data)
        {
            this.data = data;
        }

        public JsonData this[string prop_name]
        {
            get { return new JsonData(data[prop_name]); }
        }

        public JsonData this[int index]
        {
            get { return new JsonData(data[index]); }
        }

        /// <summary>
        /// Count and ToString pass straight through to the wrapped LitJson value.
        /// </summary>
        public int Count
        {
            get { return data.Count; }
        }

        public override string ToString()
        {
            return data.ToString();
        }
    }
}

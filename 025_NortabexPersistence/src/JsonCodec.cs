/*
 * Abstract ICodec that turns objects into JSON text and back with Newtonsoft.Json, using one
 * settings object fixed at construction. It also merges two JSON object texts.
 */
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Nortabex.Persistence
{
    [Immutable]
    public abstract class JsonCodec : ICodec
    {
        protected JsonCodec(JsonSerializerSettings settings = null)
        {
            // A null argument falls back to default settings, so Settings is never null.
            this.Settings = settings ?? new JsonSerializerSettings();
        }
        private JsonSerializerSettings Settings { get; }

        public string Merge(string json1, string json2)
        {
            var mainJson = JObject.Parse(json1);
            var jsonToAdd = JObject.Parse(json2);

            // json2 is the merge target, so json1 wins on colliding properties; e.g. merging {a:1}
            // into {a:2,b:3} yields {a:1,b:3}.
            jsonToAdd.Merge(mainJson);

            return jsonToAdd.ToString();
        }

        public string Encode(object obj) => JsonConvert.SerializeObject(obj, this.Settings);
        public T Decode<T>(string json) => JsonConvert.DeserializeObject<T>(json, this.Settings);
    }
}

/*
 * Removes from a JSON document every object whose $type value contains .FrameGraphData. It walks
 * the token tree recursively and removes each such object from its parent, together with the
 * property that holds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <inheritdoc />
    public class JsonModifier : IJsonModifier
    {
        /// <inheritdoc />
        public string RemoveFrameGraphData(string json)
        {
            var parent = JObject.Parse(json);
            RemoveIfFrameGraphTokenAndIterateChildren(parent);
            return parent.ToString();
        }

        private bool RemoveIfFrameGraphTokenAndIterateChildren(JToken jToken)
        {
            // The test is a substring match on $type; a matching object is reported to the caller
            // without visiting its children, and the caller removes it.
            if (jToken is JObject { HasValues: true } jObject && jObject.TryGetValue("$type", out var type) &&
                type.ToString().Contains(".FrameGraphData"))
            {
                return true;
            }

            // A root object that matches itself is kept, since only children are removed. When the
            // parent is a JProperty the whole property goes, because Json.NET does not allow a
            // property without a value.
            jToken.ForEach(x =>
            {
                if (RemoveIfFrameGraphTokenAndIterateChildren(x))
                {
                    if (x.Parent is JProperty property)
                    {
                        property.Remove();
                    }
                    else
                    {
                        x.Remove();
                    }
                }
            });

            return false;
        }
    }
}

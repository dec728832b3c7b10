/*
 * Rewrites JSON written under an older namespace. A plain text replace first changes the namespace
 * prefix. Then, for each top-level token mentioning ProgramDataData, the code reaches a fixed
 * position in its structure and edits the $type text of the listed child properties. Types holds
 * the (property name, old text, new text) triples applied there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <inheritdoc />
    public class LegacyNamespaceConverter : ILegacyNamespaceConverter
    {
        public LegacyNamespaceConverter()
        {
            // Example: for Workpiece2DData, WheelGraphData in its $type text becomes
            // WorkpieceGraphData; properties absent from the data are skipped.
            this.Types = new List<(string, string, string)>
            {
                ("Wheel2DData", "DisplayableGraphData", "WheelGraphData"),
                ("Wheel3DData", "DisplayableGraphData", "WheelGraphData"),
                ("Workpiece2DData", "WheelGraphData", "WorkpieceGraphData"),
                ("Workpiece3DData", "WheelGraphData", "WorkpieceGraphData"),
                ("Dresser2DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("Dresser3DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("MasterDresser2DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("MasterDresser3DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("SlaveDresser2DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("SlaveDresser3DData", "DisplayableGraphData", "WorkpieceGraphData"),
                ("MarkerData", "DisplayableGraphData", "TcpMarkerGraphData")
            };
        }

        private IList<(string, string, string)> Types { get; }

        /// <inheritdoc />
        [ExcludedFromCodeAnalysis]
        public string Convert(string json)
        {
            // The replace runs on the raw text before parsing, so it also changes matching text
            // inside string values, not only in type names.
            json = json.Replace("Nortabex.EvdaRix.", "Nortabex.BLACKCAMSolution.");
            var content = JObject.Parse(json);
            content.Children().ForEach(x =>
            {
                if (x.ToString().Contains("ProgramDataData"))
                {
                    // Fixed path: within the matching token, the fourth grandchild, then its first
                    // token, that token's first child, and that child's first child; a shorter
                    // structure makes ElementAt or First throw.
                    var dataChildren = x.Children().Children().ElementAt(3).First().Children().First();
                    this.Types.ForEach(y => AdjustNode(y.Item1, y.Item2, y.Item3));
                    void AdjustNode(string node, string old, string @new)
                    {
                        if (dataChildren[node] != null)
                        {
                            // The first token inside the named property, read as a property whose
                            // string value is the type name.
                            var data = dataChildren[node].First;
                            var type = (string)((JValue)((JProperty)data.Value<JProperty>().Value<JToken>()).Value).Value;
                            // The first token is swapped for a new $type property holding the
                            // edited text.
                            data.Replace(new JProperty("$type", type.Replace(old, @new)));
                        }
                    }
                }
            });

            return content.ToString();
        }
    }
}

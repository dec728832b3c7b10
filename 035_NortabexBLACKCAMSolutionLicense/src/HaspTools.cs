using Aladdin.HASP;
using Nortabex.BLACKCAMSolution.Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.BLACKCAMSolution.License
{
    /// <summary>
    /// Reads the dongle: its id and the features it enables, each with the label key of its name.
    /// </summary>
    public class HaspTools
    {
        private HaspTools()
        {
        }

        public static HaspTools Instance { get; } = new HaspTools();

        public Dictionary<FeatureId, string> EnabledFeatures =>
            Enum.GetValues(typeof(FeatureId)).Cast<FeatureId>().Where(IsFeatureEnabled).ToDictionary(x => x, x => "label." + x);

        public bool IsFeatureEnabled(FeatureId feature) => Hasp.Login((int)feature);

        public string GetHaspId() => Hasp.GetId() ?? "no dongle";
    }
}

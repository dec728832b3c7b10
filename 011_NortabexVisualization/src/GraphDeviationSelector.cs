/*
 * Maps each displayable graph type to the deviation coefficient used when its shape is tessellated
 * for display, choosing one of three fixed levels. The table lists the same nineteen graph types
 * as the color selector.
 */
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using System;
using System.Collections.Generic;

namespace Nortabex.Visualization
{
    public class GraphDeviationSelector : IGraphDeviationSelector
    {
        public GraphDeviationSelector()
        {
            DeviationCoefficients = new Dictionary<Type, double>
            {
                {typeof(ContourGraph), LowDeviation },
                {typeof(ContourLabelGraph), MediumDeviation },
                {typeof(DimensionCompoundGraph), MediumDeviation },
                {typeof(DimensionGraph), MediumDeviation },
                {typeof(DisplayableGraph), MediumDeviation },
                {typeof(DresserGraph), MediumDeviation },
                {typeof(DresserInactiveGraph), MediumDeviation },
                {typeof(ErrorGraph), LowDeviation},
                {typeof(FrameGraph), MediumDeviation },
                {typeof(HelpGraph), LowDeviation },
                {typeof(NcGraph), LowDeviation },
                {typeof(OriginGraph), MediumDeviation},
                {typeof(RoughingFaceGraph), MediumDeviation },
                {typeof(TcpMarkerGraph), MediumDeviation },
                {typeof(TempDimensionGraph), HighDeviation},
                {typeof(TempHelpGraph), HighDeviation},
                {typeof(WheelFaceGraph), MediumDeviation},
                {typeof(WheelGraph), MediumDeviation},
                {typeof(WorkpieceGraph), MediumDeviation},
            };
        }

        private IDictionary<Type, double> DeviationCoefficients { get; }

        /// <summary>
        /// Smaller coefficients give finer tessellation. The levels step up by factors of 10000 and
        /// then 100, from 1e-8 for contour, error, help and NC graphs to 0.01 for temporary
        /// dimension and temporary help graphs.
        /// </summary>
        private double LowDeviation => 0.00000001;
        private double MediumDeviation => 0.0001;
        private double HighDeviation => 0.01;

        /// <summary>
        /// Lookup is by exact type, so an unlisted type throws KeyNotFoundException.
        /// </summary>
        public double Select(Type type) => DeviationCoefficients[type];
    }
}

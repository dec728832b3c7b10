/*
 * Converts dimension graphs to and from their persisted data form, in both directions. Each
 * direction keeps an ordered list of factory functions. Each function wraps one input in a
 * TypeMapping that pairs a type test with a creator. A public call builds the mappings in list
 * order, takes the first whose test passes and runs its creator. Points and curves go through
 * BasicObjectsMapper: points are stored as strings, curves as curve data. The diameter, length,
 * angle and radius kinds are each handled once per direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
    /// <summary>
    /// Both mapping lists are filled in the constructor and never changed afterwards, so one
    /// instance can be reused for any number of conversions.
    /// </summary>
    public class DimensionGraphMapper : IDimensionGraphMapper
    {
        #region constructors and destructors
        /// <summary>
        /// The dimension and diagram factories are used only inside the mapping lambdas built here,
        /// which capture them. Only BasicObjectsMapper and TempGraphFactory are kept as properties.
        /// </summary>
        public DimensionGraphMapper(IBasicObjectsMapper basicObjectsMapper,
            ITempGraphFactory tempGraphFactory,
            LengthDimensionFactory lengthDimensionFactory,
            AngleDimensionFactory angleDimensionFactory,
            RadiusDimensionFactory radiusDimensionFactory,
            IDiagramGraphFactory diagramGraphFactory)
        {
            // This must be assigned before the lambdas run. They read the property when Create is
            // called, not when they are built.
            BasicObjectsMapper = basicObjectsMapper;
            TempGraphFactory = tempGraphFactory;

            // The order of entries matters because ToDimensionGraph uses the first entry whose
            // test matches. If a data object passed two tests, the earlier entry would win. For
            // that reason the diameter entry sits before the length entry.
            DimensionGraphMappings = new List<Func<DimensionGraphData, ITypeMapping<IDimensionGraph>>>
            {
                #region DiameterMapping
                x =>
                    new TypeMapping<DimensionGraphData, IDimensionGraph>(
                        x,
                        y => y.DimensionData is DiameterDimensionData,
                        dimensionGraphData =>
                        {
                            // The cast cannot fail here, because Create is only reached after the
                            // test above confirmed the runtime type.
                            DiameterDimensionData diameterDimensionData = (DiameterDimensionData) dimensionGraphData.DimensionData;
                            // The arc is optional for a diameter. A null Arc in the data stays
                            // null rather than being passed to ToCurve. The result of ToCurve is
                            // cast to Arc, so any other curve type would throw
                            // InvalidCastException.
                            LengthDimension lengthDimension =
                                lengthDimensionFactory.BuildDiameter(
                                    diameterDimensionData.Orientation,
                                    diameterDimensionData.DecimalPlaces,
                                    diameterDimensionData.Scale,
                                    diameterDimensionData.Prefix,
                                    BasicObjectsMapper.ToPoint(diameterDimensionData.Start),
                                    BasicObjectsMapper.ToPoint(diameterDimensionData.End),
                                    BasicObjectsMapper.ToPoint(diameterDimensionData.TextPosition),
                                        diameterDimensionData.Arc != null ? (Arc) BasicObjectsMapper.ToCurve(diameterDimensionData.Arc) : null);

                            // Each restored graph gets a fresh Guid, so the identity of the graph
                            // that was saved is not restored.
                            return diagramGraphFactory.CreateDimensionGraph(lengthDimension, Guid.NewGuid());
                        }
                    ),
                #endregion

                #region LengthMapping
                x =>
                    new TypeMapping<DimensionGraphData, IDimensionGraph>(
                        x,
                        y => y.DimensionData is LengthDimensionData,
                        dimensionGraphData =>
                        {
                            // This runs only after the diameter entry's test has failed for the
                            // same object.
                            LengthDimensionData lengthDimensionData = (LengthDimensionData) dimensionGraphData.DimensionData;
                            // A plain length is built from its two end points and a text position.
                            // It has no curve, unlike the diameter variant.
                            LengthDimension lengthDimension =
                                lengthDimensionFactory.BuildAbsoluteLength(
                                    lengthDimensionData.Orientation,
                                    lengthDimensionData.DecimalPlaces,
                                    lengthDimensionData.Scale,
                                    lengthDimensionData.Prefix,
                                    BasicObjectsMapper.ToPoint(lengthDimensionData.Start),
                                    BasicObjectsMapper.ToPoint(lengthDimensionData.End),
                                    BasicObjectsMapper.ToPoint(lengthDimensionData.TextPosition));

                            // This creates a new Guid, the same as every other branch in this
                            // direction.
                            return diagramGraphFactory.CreateDimensionGraph(lengthDimension, Guid.NewGuid());
                        }
                    ),
                #endregion
                
                #region AngleMapping
                x =>
                    new TypeMapping<DimensionGraphData, IDimensionGraph>(
                        x,
                        y => y.DimensionData is AngleDimensionData,
                        dimensionGraphData =>
                        {
                            // An angle is defined by two lines plus a text position. It has no
                            // prefix and no start or end points.
                            AngleDimensionData angleDimensionData = (AngleDimensionData) dimensionGraphData.DimensionData;
                            // Both ToCurve results are cast to Line. Stored curve data of any
                            // other kind would make the cast throw InvalidCastException.
                            AngleDimension angleDimension = angleDimensionFactory.Build(
                                angleDimensionData.Orientation,
                                angleDimensionData.DecimalPlaces,
                                angleDimensionData.Scale,
                                BasicObjectsMapper.ToPoint(angleDimensionData.TextPosition),
                                (Line) BasicObjectsMapper.ToCurve(angleDimensionData.Line1),
                                (Line) BasicObjectsMapper.ToCurve(angleDimensionData.Line2));

                            // The same diagram factory call as the other branches, here fed an
                            // AngleDimension.
                            return diagramGraphFactory.CreateDimensionGraph(angleDimension, Guid.NewGuid());
                        }
                    ),
                #endregion
                
                #region RadiusMapping
                x =>
                    new TypeMapping<DimensionGraphData, IDimensionGraph>(
                        x,
                        y => y.DimensionData is RadiusDimensionData,
                        dimensionGraphData =>
                        {
                            // A radius carries no orientation or prefix, only decimal places,
                            // scale, a start point and an arc.
                            RadiusDimensionData radiusDimensionData = (RadiusDimensionData) dimensionGraphData.DimensionData;
                            // Unlike the diameter branch, the arc is converted without a null
                            // check.
                            RadiusDimension radiusDimension = radiusDimensionFactory.Create(
                                radiusDimensionData.DecimalPlaces,
                                radiusDimensionData.Scale,
                                BasicObjectsMapper.ToPoint(radiusDimensionData.Start),
                                (Arc) BasicObjectsMapper.ToCurve(radiusDimensionData.Arc));

                            // This is the last entry, so data whose DimensionData matches none of
                            // the four tests makes First throw.
                            return diagramGraphFactory.CreateDimensionGraph(radiusDimension, Guid.NewGuid());
                        }
                    )
                #endregion
            };

            // This is the reverse direction. The tests look at the runtime type of
            // dimensionGraph.Curves, and DiameterDimension is again checked before
            // LengthDimension.
            DimensionGraphDataMappings = new List<Func<IDimensionGraph, ITypeMapping<DimensionGraphData>>>
            {
                #region DiameterDataMapping
                x =>
                    new TypeMapping<IDimensionGraph, DimensionGraphData>(
                        x,
                        y => y.Curves is DiameterDimension,
                        dimensionGraph =>
                        {
                            // The cast is guarded by the type test on the same Curves value.
                            DiameterDimension diameterDimension = (DiameterDimension) dimensionGraph.Curves;
                            // The argument order differs from the factory call on the load side:
                            // the prefix comes after the three points, and the optional arc comes
                            // last.
                            DiameterDimensionData diameterDimensionData = new DiameterDimensionData(
                                diameterDimension.Orientation,
                                diameterDimension.DecimalPlaces,
                                diameterDimension.Scale,
                                BasicObjectsMapper.ToString(diameterDimension.Start),
                                BasicObjectsMapper.ToString(diameterDimension.End),
                                BasicObjectsMapper.ToString(diameterDimension.TextPosition),
                                diameterDimension.Prefix,
                                diameterDimension.Arc != null ? BasicObjectsMapper.ToCurveData(diameterDimension.Arc) : null);

                            // The first constructor argument is always null in every branch of
                            // this direction. Only the dimension payload is filled in.
                            return new DimensionGraphData(null, diameterDimensionData);
                        }
                    ),
                #endregion
                
                #region LengthDataMapping
                x =>
                    new TypeMapping<IDimensionGraph, DimensionGraphData>(
                        x,
                        y => y.Curves is LengthDimension,
                        dimensionGraph =>
                        {
                            // This is reached only for LengthDimension instances that the diameter
                            // test did not already claim.
                            LengthDimension lengthDimension = (LengthDimension) dimensionGraph.Curves;
                            // The same fields as the diameter data, minus the arc.
                            LengthDimensionData lengthDimensionData = new LengthDimensionData(
                                lengthDimension.Orientation,
                                lengthDimension.DecimalPlaces,
                                lengthDimension.Scale,
                                BasicObjectsMapper.ToString(lengthDimension.Start),
                                BasicObjectsMapper.ToString(lengthDimension.End),
                                BasicObjectsMapper.ToString(lengthDimension.TextPosition),
                                lengthDimension.Prefix);

                            // This wraps the length payload with a null first argument.
                            return new DimensionGraphData(null, lengthDimensionData);
                        }
                    ),
                #endregion
                
                #region AngleDataMapping
                x =>
                    new TypeMapping<IDimensionGraph, DimensionGraphData>(
                        x,
                        y => y.Curves is AngleDimension,
                        dimensionGraph =>
                        {
                            // The two lines read here are the ones the load side expects to cast
                            // back to Line.
                            AngleDimension angleDimension = (AngleDimension)dimensionGraph.Curves;
                            // Lines go through ToCurveData, while the text position goes through
                            // ToString like every other point.
                            AngleDimensionData angleDimensionData = new AngleDimensionData(
                                angleDimension.Orientation,
                                angleDimension.DecimalPlaces,
                                angleDimension.Scale,
                                BasicObjectsMapper.ToString(angleDimension.TextPosition),
                                BasicObjectsMapper.ToCurveData(angleDimension.Line1),
                                BasicObjectsMapper.ToCurveData(angleDimension.Line2));

                            // This wraps the angle payload with a null first argument.
                            return new DimensionGraphData(null, angleDimensionData);
                        }
                    ),
                #endregion
                
                #region RadiusDataMapping
                x =>
                    new TypeMapping<IDimensionGraph, DimensionGraphData>(
                        x,
                        y => y.Curves is RadiusDimension,
                        dimensionGraph =>
                        {
                            // This is the final entry in this direction. A Curves value matching
                            // none of the four types makes First throw.
                            RadiusDimension radiusDimension = (RadiusDimension) dimensionGraph.Curves;
                            // The constructor takes only four values, matching the four used to
                            // rebuild a radius.
                            RadiusDimensionData radiusDimensionData = new RadiusDimensionData(
                                radiusDimension.DecimalPlaces,
                                radiusDimension.Scale,
                                BasicObjectsMapper.ToString(radiusDimension.Start),
                                BasicObjectsMapper.ToCurveData(radiusDimension.Arc));

                            // This wraps the radius payload with a null first argument.
                            return new DimensionGraphData(null, radiusDimensionData);
                        }
                    )
                #endregion
            };
        }
        #endregion

        #region construction
        /// <summary>
        /// Converts points to and from strings and curves to and from curve data, for every branch
        /// in both directions.
        /// </summary>
        private IBasicObjectsMapper BasicObjectsMapper { get; }

        private ITempGraphFactory TempGraphFactory { get; }
        #endregion

        #region instance methods
        /// <summary>
        /// These are ordered mapping factories for saving. Each one is called with a graph and
        /// returns a mapping that can test it and then create the data.
        /// </summary>
        private List<Func<IDimensionGraph, ITypeMapping<DimensionGraphData>>> DimensionGraphDataMappings { get; }

        /// <summary>
        /// These are ordered mapping factories for loading, the counterpart of the list above.
        /// </summary>
        private List<Func<DimensionGraphData, ITypeMapping<IDimensionGraph>>> DimensionGraphMappings { get; }

        /// <summary>
        /// Turns stored dimension data back into a graph. The concrete dimension kind is chosen by
        /// the type of DimensionData.
        /// </summary>
        public IDimensionGraph ToDimensionGraph(DimensionGraphData displayableGraphData)
        {
            // Select is lazy, so mappings are built one at a time until CanMap succeeds, and the
            // later ones are never built. First throws InvalidOperationException if no mapping
            // matches.
            return DimensionGraphMappings.Select(x => x(displayableGraphData)).First(x => x.CanMap()).Create();
        }

        /// <summary>
        /// Turns a graph into storable data, choosing the branch by the runtime type of its Curves.
        /// </summary>
        public DimensionGraphData ToDimensionGraphData(IDimensionGraph dimensionGraph)
        {
            // This works the same way as ToDimensionGraph: the first matching mapping wins. If
            // none matches, First throws instead of returning null.
            return DimensionGraphDataMappings.Select(x => x(dimensionGraph)).First(x => x.CanMap()).Create();
        }
        #endregion
    }
}

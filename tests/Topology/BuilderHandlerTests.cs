using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Nortabex.BLACKCAMSolution;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Dimensioning;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Construction.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Topology.Construction;
using Nortabex.Topology.Construction.Builder;
using Nortabex.Topology.Construction.Input;
using Nortabex.Visualization.Common;
using NUnit.Framework;

namespace Nortabex.Tests.Topology
{
    public class BuilderHandlerTests
    {
        [Test]
        public void StartedLengthDimensionIsPlacedByThreeClicks()
        {
            using (var container = Program.BuildContainer())
            {
                var construction = new ObservableConstruction();
                LengthDimension dimension = null;
                construction.PreviewAvailable += (s, e) => dimension = (LengthDimension)e;
                container.Resolve<IDictionary<BuilderType, Func<ConstructionCharacteristics>>>()[BuilderType.LengthDimension] = () =>
                {
                    var parameters = new ParameterCollection(new PointParameter("First"), new PointParameter("Second"), new PointParameter("Position"));
                    var builder = new LengthDimensionBuilder("", new SingleSelectionParameter("Line", new NothingMarked()), construction, parameters, construction,
                        new LengthDimensionFactory(), null, container.Resolve<ValueStore>());
                    return new ConstructionCharacteristics(parameters, null, builder);
                };
                var handler = container.Resolve<IBuilderHandler>();
                var finished = false;
                handler.Finished += (s, e) => finished = true;

                handler.Start(BuilderType.LengthDimension);
                Assert.That(handler.IsActive);
                handler.Current.Update(new Point(0, 0, 0));
                handler.Current.Update(new Point(30, 0, 0));
                handler.Current.Update(new Point(15, 10, 0));

                Assert.That(finished && !handler.IsActive && handler.Current == null);
                Assert.That(dimension.End.Distance(dimension.Start), Is.EqualTo(30).Within(1e-9));
                Assert.That(dimension.DecimalPlaces, Is.EqualTo(container.Resolve<ValueStore>().GraphicOptionsValues.DimensionDecimals.Default));
            }
        }

        private class NothingMarked : ISelectable
        {
            public IEnumerable<IDisplayableGraph> GetSelected() => new IDisplayableGraph[0];
            public IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph => new ICurve[0];
            public T GetMarkedCurve<T>() where T : class, ICurve => null;
            public IDisplayableGraph GetMarkedDisplayableGraph() => null;
            public IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph => new T[0];
            public IEnumerable<IDisplayableGraph> GetTransformableGraphs() => new IDisplayableGraph[0];
        }
    }
}

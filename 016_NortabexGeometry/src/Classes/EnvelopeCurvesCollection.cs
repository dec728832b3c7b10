using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Nortabex.Annotations;


namespace Nortabex.Geometry.Classes
{
    using Core;
    using Core.Classes;
    using Core.Extensions;
    using Core.Interfaces;
    using Common;
    using EnumerableExtensions;

    /// <summary>
    /// Generates envelope of a curve set along a path
    /// </summary>
    [Immutable]
    public class EnvelopeCurvesCollection : IEnumerable<ICurve>
    {
        /// <summary>
        /// Builds from the paths without offset, then moves the whole envelope by the collection's
        /// translation, so the envelope ends up in the same frame as the paths.
        /// </summary>
        public EnvelopeCurvesCollection(IEnumerable<ICurve> cuttingGeometry, ProfilePathCollection profilePaths) 
            : this(cuttingGeometry, profilePaths.ToList())
        {
            Envelope = Envelope
                .Select(x => x.Translate(profilePaths.Translation))
                .ToList();
        }

        /// <summary>
        /// Path and cutting geometry are copied to lists once, so the envelope is built from a
        /// fixed snapshot of both inputs.
        /// </summary>
        public EnvelopeCurvesCollection(IEnumerable<ICurve> cuttingGeometry, IEnumerable<ICurve> paths)
        {
            Path = paths.ToList();
            CuttingGeometry = cuttingGeometry.ToList();
            Envelope = new List<ICurve>();
            CurrentTranslation = new Vector(0, 0, 0);

            // A closed cutting area is also added at every segment start and once more at the end,
            // so the envelope covers the tool's own outline and not just its swept edges.
            if (CuttingGeometry.IsArea())
            {
                Build(this.AddAreaToEnvelope);
            }
            else
            {
                Build();
            }
        }
        
        /// <summary>
        /// Translation for the current path sement.
        /// It is passed from the previous segment to the next
        /// </summary>
        [Immutable]
        private IVector CurrentTranslation { get; set; }

        /// <summary>
        /// The path along which the tool is imagined to move
        /// </summary>
        private IReadOnlyCollection<ICurve> Path { get; }
        private IReadOnlyCollection<ICurve> CuttingGeometry { get; }

        /// <summary>
        /// Envelope represented by the union of curves
        /// </summary>
        private List<ICurve> Envelope { get; }

        
        public IEnumerator<ICurve> GetEnumerator()
        {
            return Envelope.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Builds envelope
        /// </summary>
        /// <param name="callback">calls callback to add elements to each segment list and finally to the envelope</param>
        private void Build(Action<List<ICurve>> callback = null)
        {
            // Order matters: the geometry is moved by the translation from earlier segments, and
            // the translation is advanced only after this segment is merged.
            foreach (var path in Path)
            {
                var segment = new List<ICurve>();
                callback?.Invoke(segment);

                // build envelope for this segment
                CuttingGeometry
                    .ForEach(x => segment.AddArea(BuildEnvelope(x, path)));

                Envelope.AddArea(segment);

                CurrentTranslation = CurrentTranslation.Add(new Vector(path.StartPoint, path.EndPoint));
            }

            // For areas this adds the geometry at the final position, after the last path.
            callback?.Invoke(Envelope);
        }

        /// <summary>
        /// Throws if a cutting curve cannot build an envelope; the path is cast with as, so a path
        /// that is not an IEnvelopePath gets passed as null.
        /// </summary>
        private IList<ICurve> BuildEnvelope(ICurve curve, ICurve path)
        {
            if (!(curve is IEnvelopeBuilder))
                throw new NotSupportedException("This curve cannot build an envelope!");

            return (((curve.Translate(CurrentTranslation)) as IEnvelopeBuilder).BuildEnvelope(path as IEnvelopePath)).ToList();
        }

        /// <summary>
        /// Constructs envelope for AREA
        /// </summary>
        /// <param name="envelope"></param>
        private void AddAreaToEnvelope(List<ICurve> envelope)
        {
            var wheelCurves = CuttingGeometry
                .Select(x => x.Translate(CurrentTranslation))
                .ToList();

            envelope.AddArea(wheelCurves);
        }
    }
}

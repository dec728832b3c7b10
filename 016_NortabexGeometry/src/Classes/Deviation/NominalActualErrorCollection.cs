/*
 * Holds the outcome of an ErrorCalculator run: the four summary figures are copied at
 * construction, and each entry of TotalErrors becomes a NominalActualError paired with its nominal
 * point and a deviation vector. Enumerating yields those errors in TotalErrors order, and the
 * copied figures do not change if the calculator runs again.
 */
using System.Collections;
using System.Collections.Generic;

using Nortabex.BLACKCAMSolution.Logging.Aspects;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry.Classes.Deviation
{
	public class NominalActualErrorCollection : IEnumerable<NominalActualError>, INominalActualErrorCollection
	{
		private readonly List<NominalActualError> _errors;
		private readonly double _absoluteMaxError;
		private readonly double _minimumDeviation;
		private readonly double _maximumDeviation;
		private readonly double _totalDeviation;
		/// <summary>
		/// The same list instance the caller passed; it is indexed through the calculator's
		/// error-to-nominal index map.
		/// </summary>
		private readonly IReadOnlyList<IPoint> _nominal;

		/// <summary>
		/// The logging attributes name the three deviation properties; AbsoluteMaxError is not
		/// among them.
		/// </summary>
		[LogMethodCall]
		[LogProperties( "MinimumDeviation,MaximumDeviation,TotalDeviation" )]
		public NominalActualErrorCollection( ErrorCalculator errorCalculator, IReadOnlyList<IPoint> nominalSplit )
		{
			_minimumDeviation = errorCalculator.MinimumDeviation();
			_maximumDeviation = errorCalculator.MaximumDeviation();
			_totalDeviation = errorCalculator.TotalDeviation();
			_absoluteMaxError = errorCalculator.AbsoluteMaxError();
			_nominal = nominalSplit;

			var errorIndexNominalIndex = errorCalculator.ErrorIndexNominalIndex;
			// For each error, the error's index picks both its nominal point, through
			// ErrorIndexNominalIndex, and its direction; the direction, with Z set to 0, is scaled
			// by the error value, so direction (0, 1) with error 0.02 gives (0, 0.02, 0). The last
			// argument is always the origin.
			_errors = errorCalculator.TotalErrors.ConvertAll( error => new NominalActualError( error.error, _nominal[ errorIndexNominalIndex[ error.index ] ], new Vector( errorCalculator.DirectionX[ error.index ], errorCalculator.DirectionY[ error.index ], 0 ).Multiply( error.error ), new Point( 0, 0, 0 ) ) );
		}

		public double AbsoluteMaxError => _absoluteMaxError;

		public double MaximumDeviation => _maximumDeviation;

		public double MinimumDeviation => _minimumDeviation;

		public double TotalDeviation => _totalDeviation;

		public IReadOnlyList<IPoint> Nominal => _nominal;

		public IEnumerator<NominalActualError> GetEnumerator() => _errors.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}

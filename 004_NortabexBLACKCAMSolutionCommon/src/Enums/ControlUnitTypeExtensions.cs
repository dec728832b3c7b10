using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Nortabex.BLACKCAMSolution.Common.Enums
{
	public static class ControlUnitTypeExtensions
	{
		/// <summary>
		/// List order is the version order used by IsAtLeast; a new control must go at its rank,
		/// not simply appended.
		/// </summary>
		private static List<ControlUnitType> HeidenhainControls => new List<ControlUnitType>
		{
			ControlUnitType.HeidenhainGRINDplusIT_1000,
			ControlUnitType.HeidenhainGRINDplus_H640_1,
			ControlUnitType.HeidenhainGRINDplus_H640_17
		};

		/// <summary>
		/// Each access builds a new list; the trailing entry has the highest rank in IsAtLeast.
		/// </summary>
		private static List<ControlUnitType> FanucControls => new List<ControlUnitType>
		{
			ControlUnitType.Fanuc0i18i21i,
			ControlUnitType.Fanuc31i_300,
			ControlUnitType.Fanuc31i_400,
			ControlUnitType.Fanuc31i_600,
		};

		/// <summary>
		/// Controls in neither list count as neither Fanuc nor Heidenhain, and IsAtLeast returns
		/// false for them.
		/// </summary>
		public static bool IsFanuc(this ControlUnitType controlUnitType)
		{
			return FanucControls.Contains(controlUnitType);
		}

		public static bool IsHeidenhain(this ControlUnitType controlUnitType)
		{
			return HeidenhainControls.Contains(controlUnitType);
		}

		/// <summary>
		/// Check if this control unit is the same or a version newer than the given unit
		/// (unit sorting is alphabetical)
		/// </summary>
		/// <param name="currentControlUnit">control unit to check</param>
		/// <param name="controlUnit">given control unit to match</param>
		[UsedImplicitly]
		public static bool IsAtLeast(this ControlUnitType currentControlUnit, ControlUnitType controlUnit)
		{
			// compare Heidenhain controls (IsAtLeast works if controls are sorted alphabetically)
			if (currentControlUnit.IsHeidenhain() && controlUnit.IsHeidenhain())
				return (HeidenhainControls.IndexOf(currentControlUnit) >= HeidenhainControls.IndexOf(controlUnit));

			// compare if control is Fanuc unit
			if (currentControlUnit.IsFanuc() && controlUnit.IsFanuc())
				return (FanucControls.IndexOf(currentControlUnit) >= FanucControls.IndexOf(controlUnit));

			// any other cases are not comparable
			return false;
		}
	}
}

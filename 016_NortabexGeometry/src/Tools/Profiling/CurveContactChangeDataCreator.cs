using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Nortabex.Annotations;
using JetBrains.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using Nortabex.ToolCollection.TCMath.Geometry;


using Arc = Nortabex.Geometry.Core.Classes.Curves.Arc;
using ContourArc = Nortabex.Geometry.Core.Classes.PropertyCurves.ContourArc;
using ContourLine = Nortabex.Geometry.Core.Classes.PropertyCurves.ContourLine;
using SimpleContact = Nortabex.Geometry2D.Tools.Profiling.Contact.SimpleContact;
using Vector2D = Nortabex.Geometry2D.Classes.Vector2D;

namespace Nortabex.Geometry.Tools.Profiling {
	[ExcludedFromCodeAnalysis]
	public class CurveContactChangeDataCreator {
		/// <summary>
		/// Instantiates a new instance of type <see cref="CurveContactChangeDataCreator"/>
		/// </summary>
		/// <param name="isToolOnLeftSideOfProfile">
		/// Flag, if the tool is on the left of the profile or not.
		/// </param>
		/// <param name="tool">
		/// The tool with which the data should be profiled
		/// </param>
		/// <param name="profileFromLeftToRight">
		/// The wheel profile as a list of curves.
		/// </param>
		/// <param name="includeNoCuttingElements">
		/// Flag, if no cutting elements should be included into the contact solution.
		/// </param>
		/// <param name="profileWithObstacles">
		/// A list of curves which are surrounding the profile whitch could potentially block the tool.
		/// This can be used to represent for example the track or wall of the ring or crown wheel.
		/// </param>
		/// <param name="startEndVerifier">
		/// Instance which verifies if the start end end of the profile lies on the tool.
		/// </param>
		public CurveContactChangeDataCreator(bool isToolOnLeftSideOfProfile,
											[NotNull] IProfilingTool tool,
											[NotNull] List<IContourCurve> profileFromLeftToRight,
											bool includeNoCuttingElements = false,
											[CanBeNull] List<IContourCurve> profileWithObstacles = null,
											[CanBeNull] IStartEndVerifier startEndVerifier = null) {
			IsToolOnLeftSideOfProfile = isToolOnLeftSideOfProfile;
			StartEndVerifier = startEndVerifier ?? new StartEndVerifier();
			// Corner elements are inserted on outer corners before anything else runs, so every
			// later index, including Profile[0] and the per-curve loop, refers to this augmented
			// list and not to the input list.
			Profile = ProfilingHelper.AddCornerElementsOnOuterCorners(profileFromLeftToRight, isToolOnLeftSideOfProfile);
			ProfileCurves2D = new List<ICurve2D>();
			ProfileCurves2D.AddRange(Core.Classes.Curve2DFactory.CreateCurves2D(Profile.ToList<ICurve>()));
			Tool = tool;
			IncludeNoCuttingElements = includeNoCuttingElements;
			profileWithObstacles = profileWithObstacles ?? new List<IContourCurve>();
			// The wheel profile is appended to the obstacle list, so collision checks always cover
			// the profile itself even when no obstacles are passed in. When a list is supplied,
			// the caller's list gains these curves.
			profileWithObstacles.AddRange(profileFromLeftToRight);
			// Corners are left out of the collision geometry, and the side flag is inverted for
			// the collision elements relative to the contact side.
			var curveListAsCurve = ProfileCollisionElementsFactory.CreateProfileCollisionElements(profileWithObstacles.Where(x => !(x is Corner)).ToList<ICurve>(), !isToolOnLeftSideOfProfile);
			var curveListAsCurve2D = new List<ICurve2D>();
			curveListAsCurve2D.AddRange(Core.Classes.Curve2DFactory.CreateCurves2D(curveListAsCurve));
			var boundingBoxBundle = BoundingBoxTools.CreateBoundingBoxBundle(curveListAsCurve.Where(x => !(x is Corner)).ToList(),
																			curveListAsCurve2D.Where(x => !(x is Corner2D)).ToList(), tool);

			SplitProfileFirstPart = boundingBoxBundle.SplitProfileFirstPart;
			SplitProfileFirstPartBnd = boundingBoxBundle.SplitProfileFirstPartBnd;
			SplitProfileSecondPart = boundingBoxBundle.SplitProfileSecondPart;
			SplitProfileSecondPartBnd = boundingBoxBundle.SplitProfileSecondPartBnd;
			DresserBnd = boundingBoxBundle.DresserBnd;
		}

		/// <summary>
		/// A list of curves which represent a wheel profile.
		/// </summary>
		[NotNull]
		public List<IContourCurve> Profile {
			get;
		}

		/// <summary>
		/// The error which occurred during profiling.
		/// This is to <see cref="ProfilingError.NoError"/> when no error has occurred.
		/// </summary>
		public ProfilingError Error {
			get;
			private set;
		}

		/// <summary>
		/// The instance which verified if the start or end of the profile lies on the tool.
		/// </summary>
		public IStartEndVerifier StartEndVerifier {
			get;
		}

		[NotNull]
		private IProfilingTool Tool {
			get;
		}

		private bool IncludeNoCuttingElements {
			get;
		}

		private bool IsToolOnLeftSideOfProfile {
			get;
		}

		[NotNull]
		private List<ICurve2D> ProfileCurves2D {
			get;
		}

		private int SameParameterCounter {
			get;
			set;
		}

		private double LastCurrentCoarseParameter {
			get;
			set;
		}

		private double CurrentParameter {
			get;
			set;
		}

		private ContactChange LastContact {
			get;
			set;
		}

		[NotNull]
		private List<ICurve2D> SplitProfileFirstPart {
			get;
		}

		[NotNull]
		private List<ICurve2D> SplitProfileSecondPart {
			get;
		}

		[NotNull]
		private List<BoundingBox> SplitProfileFirstPartBnd {
			get;
		}

		[NotNull]
		private List<BoundingBox> SplitProfileSecondPartBnd {
			get;
		}

		[NotNull]
		private List<BoundingBox> DresserBnd {
			get;
		}

		/// <summary>
		/// Creates for every curve necessary <see cref="ICurveContactChangeData"/> to find the complete wheel profile.
		/// </summary>
		/// <returns>
		/// List of <see cref="ICurveContactChangeData"/>
		/// </returns>
		[NotNull]
		public List<ICurveContactChangeData> CreateCurveContactChangeDatas() {
			// The start and end check runs first. On any error, an empty list is returned and
			// Error holds the cause.
			Error = StartEndVerifier.Check(GetContactSolution, Profile);
			if (Error != ProfilingError.NoError) {
				return new List<ICurveContactChangeData>();
			}
			// LastContact is reset on each run, so the processed-contact filter starts fresh from
			// the first curve.
			LastContact = new ContactChange(Profile[0]);
			return Profile.Select(ProcessCurve).Flatten().ToList();
		}

		/// <summary>
		/// Processes the given curve and generates the <see cref="ICurveContactChangeData"/> instances.
		/// </summary>
		/// <param name="curve">
		/// The curve which should be processed.
		/// </param>
		/// <returns>
		/// List of <see cref="ICurveContactChangeData"/>
		/// </returns>
		[NotNull]
		public List<ICurveContactChangeData> ProcessCurvePublic([NotNull] IContourCurve curve) {
			// LastContact is reset to this curve, so no earlier run filters the result.
			LastContact = new ContactChange(curve);
			return ProcessCurve(curve);
		}

		/// <summary>
		/// Returns the step width for the given curve type.
		/// </summary>
		/// <param name="currentCurve">
		/// The curve from which the step width is needed.
		/// </param>
		/// <returns>
		/// A double of the step width.
		/// </returns>
		public static double GetStepWidth([NotNull] IContourCurve currentCurve) {
			// Arcs use a step of 0.05 and other curves use 0.2 in parameter units. A curve always
			// gets at least 8 steps. For example, a line of length 1 would give 5 steps of 0.2, so
			// it gets 8 steps of 0.125 instead.
			var stepArc = 0.05;
			var stepOther = 0.2;
			var step = currentCurve is Arc ? stepArc : stepOther;
			var normalSteps = (currentCurve.End - currentCurve.Start) / step;
			if (normalSteps > 8) {
				return step;
			}
			return (currentCurve.End - currentCurve.Start) / 8;
		}

		/// <summary>
		/// This method is needed for the unit tests only. This is a wrapper for
		/// the private method <see cref="FindIterationStartParameter(ICurve, double, double, IContactInformation, IContactInformation)"/>
		/// that is used for testing.
		/// </summary>
		/// <returns>
		/// The iteration start parameter.
		/// </returns>
		public double FindIterationStartParameter(ICurve curve,
												double currentParameter,
												double iterationStepWidth,
												IContactInformation lastCurrentContactInformation) {
			return FindIterationStartParameter(curve, currentParameter, iterationStepWidth, lastCurrentContactInformation, new ContactInformationEmpty());
		}

		/// <summary>
		/// Returns the next contact change for the given curve.
		/// </summary>
		/// <param name="curve">
		/// The curve from which the contact should be found.
		/// </param>
		/// <param name="currentParameter">
		/// The current parameter on the curve.
		/// </param>
		/// <param name="lastContactChange">
		/// The last contact change.
		/// </param>
		/// <param name="iterationStepWidth">
		/// The iteration step width.
		/// </param>
		/// <returns>
		/// The next contact change.
		/// </returns>
		public ContactChange FindNextContactChange([NotNull] IContourCurve curve,
												double currentParameter,
												[NotNull] ContactChange lastContactChange,
												double iterationStepWidth) {
			// The bisection tolerance is a tenth of the curve's fine iteration parameter.
			var fineIterationParameter = curve.GetFineIterationParameter() / 10;
			var lastCurrentContactInformation = lastContactChange.ContactAfterChange;
			var lastRealContact = lastContactChange.ContactAfterChange is ContactInformationEmpty ? lastContactChange.ContactBeforeChange : lastContactChange.ContactAfterChange;
			var wasThereAnyContactBefore = !(lastContactChange.ContactAfterChange is ContactInformationEmpty);
			var minParameter = GetMinimumParameterForIteration(curve, lastContactChange, currentParameter, iterationStepWidth);
			// The upper bound is clamped to the curve end, because the coarse search can overshoot
			// by up to one step.
			var maxParameter = currentParameter > curve.End ? curve.End : currentParameter;
			var idChangeExpected = IdChangeExpected(curve, minParameter, maxParameter, lastCurrentContactInformation);
			// Every sample in this search passes idChangeExpected as nonFiltering. So when the ids
			// at the two ends already differ, the in-front filter is switched off and the other
			// solution can be reached.
			IContactInformation GetContact(double parameter) => GetContactSolution(curve, parameter, lastRealContact, true, idChangeExpected);
			var minCont = GetContact(minParameter);
			var midCont = GetContact(((minParameter + maxParameter) / 2));
			var maxCont = GetContact(maxParameter);
			// A contact change is assumed only when the solution type or the contact id differs
			// among the minimum, midpoint and maximum samples. A change that appears and
			// disappears between these three samples goes undetected.
			if (minCont.GetType() !=
				midCont.GetType() ||
				midCont.GetType() != maxCont.GetType() ||
				minCont.ContactId != midCont.ContactId ||
				midCont.ContactId != maxCont.ContactId) {
				// Bisection keeps one end of the interval on each side of the change. If there was
				// a contact before, the low end keeps that contact's id and the high end has lost
				// it. If there was none, the low end stays empty and the high end has a contact.
				// The loop stops once the interval is no wider than a tenth of the curve's fine
				// iteration parameter.
				do {
					currentParameter = (minParameter + maxParameter) / 2;
					var currentContactInformation = GetContact(currentParameter);
					if (wasThereAnyContactBefore) {
						if (currentContactInformation is ContactInformationEmpty ||
							currentContactInformation.ContactId != lastCurrentContactInformation.ContactId) {
							maxParameter = currentParameter;
						} else {
							minParameter = currentParameter;
						}
					} else {
						if (currentContactInformation is ContactInformationEmpty) {
							minParameter = currentParameter;
						} else {
							maxParameter = currentParameter;
						}
					}
				} while (maxParameter - minParameter > fineIterationParameter);
				currentParameter = (minParameter + maxParameter) / 2;
			} else {
				// No change was found in the interval, so a window of two fine steps is placed
				// just below maxParameter. The window is halved when less than two fine steps
				// remain after the last change, so it never starts before that change. For
				// example, with a fine step of 0.001 and 0.0012 left, the fine step becomes
				// 0.0006.
				if (curve.End - lastContactChange.ParameterAfterChange < 2 * fineIterationParameter) {
					fineIterationParameter = (curve.End - lastContactChange.ParameterAfterChange) / 2;
				}
				minParameter = maxParameter - 2 * fineIterationParameter;
				currentParameter = maxParameter - fineIterationParameter;
			}
			return GetContactChangeFromParameters(curve, minParameter, currentParameter, maxParameter, idChangeExpected, lastRealContact);
		}

		/// <summary>
		/// Gets the contact solution with the highest X value(if getMaxXSolution == <see langword="true"/>)
		/// or the contact solution with smallest X value(if getMaxXSolution == <see langword="false"/>).
		/// </summary>
		/// <param name="curve">
		/// Curve on which the point lies.
		/// </param>
		/// <param name="parameter">
		/// The parameter of the point.
		/// </param>
		/// <param name="contactInformation">
		/// The last known contact.
		/// </param>
		public IContactInformation GetContactSolution(ICurve curve, double parameter, IContactInformation contactInformation) {
			return GetContactSolution(curve, parameter, contactInformation, true);
		}

		/// <summary>
		/// Gets the contact solution with the highest X value(if getMaxXSolution == <see langword="true"/>)
		/// or the contact solution with smallest X value(if getMaxXSolution == <see langword="false"/>).
		/// </summary>
		/// <param name="curve">
		/// Curve on which the point lies.
		/// </param>
		/// <param name="parameter">
		/// The parameter of the point.
		/// </param>
		/// <param name="lastCurrentCurveContact">
		/// The last contact of the same contour curve.
		/// </param>
		/// <param name="getMaxXSolution">
		/// Indicates if the contact with highest X solution should be found.
		/// </param>
		/// <param name="nonFiltering">
		/// Defines if no filtering is done.
		/// </param>
		public IContactInformation GetContactSolution(ICurve curve, double parameter, IContactInformation lastCurrentCurveContact, bool getMaxXSolution = true, bool nonFiltering = false) {
			var curvePointTangentNormal = curve.GetPointTangentNormal(parameter);
			var possibilities = GetPossibleSolutions(curvePointTangentNormal);
			// Contacts already used earlier along the profile, up to LastContact, are removed, so
			// the tool does not go back to elements it has already processed.
			possibilities = ProfilingHelper.RemoveContactsTheyAlreadyWereProcessed(possibilities, Profile.OfType<ICurve>().ToList(), LastContact);
			var possibleId = lastCurrentCurveContact.ContactId;
			// Unless filtering is off, only solutions in front of the last contact on the same
			// curve are kept. A contact id of -1 marks that there is no earlier contact.
			if (!nonFiltering && lastCurrentCurveContact.ContactId != -1 && !(curve is Corner)) {
				possibilities = possibilities.Where(c => ProfilingHelper.CurrentSolutionOfSameCurveIsInFront(curve, lastCurrentCurveContact, c)).ToList();
			}
			// The solution with the previous contact id wins when it is still possible. This keeps
			// the same tool element in contact instead of jumping to the one with the greatest X.
			if (possibleId >= 0 && possibilities.FirstOrDefault(cont => cont.ContactId == possibleId) != null) {
				return possibilities.FirstOrDefault(cont => cont.ContactId == possibleId);
			}
			return getMaxXSolution ? ProfilingHelper.FindMaximumXSolution(Tool, possibilities) : ProfilingHelper.FindMinimumXSolution(Tool, possibilities);
		}

		[NotNull]
		private List<ICurveContactChangeData> ProcessCurve([NotNull] IContourCurve currentCurve) {
			var result = new List<ICurveContactChangeData>();
			var stepWidth = GetStepWidth(currentCurve);
			var contactAfterChange = ContactChangeAtCurveStart(currentCurve, LastContact.ContactBeforeChange);
			var lastCurrentCurveContactInformation = contactAfterChange.ContactAfterChange;
			AddChangeDataAtStartIfNecessary(result, currentCurve, contactAfterChange);
			// CurrentParameter starts as NaN, so the first difference check compares against NaN
			// and resets the counter.
			CurrentParameter = double.NaN;
			SameParameterCounter = 0;
			do {
				LastCurrentCoarseParameter = CurrentParameter;
				CurrentParameter = FindIterationStartParameter(currentCurve, contactAfterChange.ParameterAfterChange, stepWidth, contactAfterChange.ContactAfterChange,
															lastCurrentCurveContactInformation);
				ThrowIfSameParameterTooOften();
				var cont = FindNextContactChange(currentCurve, CurrentParameter, contactAfterChange, stepWidth);
				result.Add(new CurveContactChangeData(currentCurve, LastContact, contactAfterChange, cont));
				contactAfterChange = cont;
				// LastContact moves only when the change starts from a real contact, whether or
				// not one follows. Starting from no contact and ending in one does not count.
				if (!(contactAfterChange.ContactBeforeChange is ContactInformationEmpty) && contactAfterChange.ContactAfterChange is ContactInformationEmpty ||
					!(contactAfterChange.ContactBeforeChange is ContactInformationEmpty) && !(contactAfterChange.ContactAfterChange is ContactInformationEmpty)) {
					LastContact = contactAfterChange;
				}
				if (!(contactAfterChange.ContactBeforeChange is ContactInformationEmpty) || !(contactAfterChange.ContactAfterChange is ContactInformationEmpty)) {
					// This keeps the last known real contact on the current curve. It prefers the
					// contact after the change and falls back to the one before it when the tool
					// lost contact.
					lastCurrentCurveContactInformation = contactAfterChange.ContactAfterChange is ContactInformationEmpty ? contactAfterChange.ContactBeforeChange : contactAfterChange.ContactAfterChange;
				}
			} while (currentCurve.End - contactAfterChange.ParameterAfterChange > 1e-10);
			return result;

			// ReSharper disable once VariableHidesOuterVariable
			void ThrowIfSameParameterTooOften() {
				// The coarse start parameter may stay the same, within 1e-11, for up to five
				// passes in a row. On the sixth such pass an exception is thrown so the loop
				// cannot spin forever. The counter resets to zero whenever the parameter moves.
				if (CurrentParameter - LastCurrentCoarseParameter < 1e-11) {
					if (SameParameterCounter > 4) {
						throw new Exception("Creating track curves failed!");
					}
					SameParameterCounter++;
				} else {
					SameParameterCounter = 0;
				}
			}
		}

		[NotNull]
		private void AddChangeDataAtStartIfNecessary([NotNull]
													List<ICurveContactChangeData> datas,
													// ReSharper disable once SuggestBaseTypeForParameter
													[NotNull]
													IContourCurve currentCurve,
													[NotNull]
													IContactChange lastCurrentCurveContactChange) {
			// At a new curve the previous contact ended before its curve's end, with a gap larger
			// than 1e-14, and the previous curve was not a corner. A record with no contact is
			// added first, so the jump to the new contact is recorded.
			if (!(lastCurrentCurveContactChange.ContactAfterChange is ContactInformationEmpty) && !(LastContact.Curve is Corner) &&
				Math.Abs(LastContact.ParameterAfterChange - LastContact.Curve.End) > 1e-14) {
				datas.Add(new CurveContactChangeData(currentCurve, LastContact,
													new ContactChange(currentCurve, currentCurve.Start,
																	new ContactInformationEmpty(),
																	currentCurve.Start,
																	new ContactInformationEmpty()), lastCurrentCurveContactChange));
			}
		}

		private static double GetMinimumParameterForIteration(ICurve curve,
															ContactChange lastContactChange,
															double currentParameter,
															double iterationStepWith) {
			// On a new curve the search starts at its start. On the same curve it starts one step
			// back, but never before the last change.
			if (!lastContactChange.Curve.Equals(curve)) {
				return curve.Start;
			}
			var minParameter = currentParameter - iterationStepWith;
			if (lastContactChange.Curve.Equals(curve) && minParameter < lastContactChange.ParameterAfterChange) {
				return lastContactChange.ParameterAfterChange;
			}
			return minParameter;
		}

		[NotNull]
		private ContactChange GetContactChangeFromParameters([NotNull] IContourCurve curve,
															double minimumParameter,
															double currentParameter,
															double maximumParameter,
															bool idChangeExpected,
															IContactInformation lastCurrentCurveContact) {
			var contactChange = new ContactChange(curve);
			var contactMinimumParameter = GetContactSolution(curve, minimumParameter, lastCurrentCurveContact, true, idChangeExpected);
			var contactCurrentParameter = GetContactSolution(curve, currentParameter, lastCurrentCurveContact, true, idChangeExpected);
			var contactMaximumParameter = GetContactSolution(curve, maximumParameter, lastCurrentCurveContact, true, idChangeExpected);
			// The four branches pick the pair of samples that spans the change. If none of them
			// matches, both sides keep the defaults from new ContactChange(curve).
			if (contactMinimumParameter is ContactInformationEmpty && contactCurrentParameter is ContactInformationEmpty) {
				contactChange.SetBeforeChange(currentParameter, contactCurrentParameter);
				contactChange.SetAfterChange(maximumParameter, contactMaximumParameter);
			} else if (contactCurrentParameter is ContactInformationEmpty && contactMaximumParameter is ContactInformationEmpty) {
				contactChange.SetBeforeChange(minimumParameter, contactMinimumParameter);
				contactChange.SetAfterChange(currentParameter, contactCurrentParameter);
			} else if (!(contactMinimumParameter is ContactInformationEmpty) && contactMinimumParameter.ContactId == contactCurrentParameter.ContactId) {
				contactChange.SetBeforeChange(currentParameter, contactCurrentParameter);
				contactChange.SetAfterChange(maximumParameter, contactMaximumParameter);
			} else if (!(contactCurrentParameter is ContactInformationEmpty) && contactCurrentParameter.ContactId == contactMaximumParameter.ContactId) {
				contactChange.SetBeforeChange(minimumParameter, contactMinimumParameter);
				contactChange.SetAfterChange(currentParameter, contactCurrentParameter);
			}
			// If the same contact runs to within one fine iteration parameter of the curve end,
			// the change is moved onto the end itself and contact is ended there. This lets the
			// next curve start cleanly.
			if (!(contactChange.ContactBeforeChange is ContactInformationEmpty) &&
				!(contactChange.ContactAfterChange is ContactInformationEmpty) &&
				contactChange.ContactBeforeChange.ContactId == contactChange.ContactAfterChange.ContactId &&
				Math.Abs(contactChange.ParameterAfterChange - contactChange.Curve.End) < curve.GetFineIterationParameter()) {
				contactChange.SetBeforeChange(contactChange.ParameterAfterChange, contactChange.ContactAfterChange);
				contactChange.SetAfterChange(contactChange.Curve.End, new ContactInformationEmpty());
			}
			if (!(contactChange.ContactBeforeChange is ContactInformationEmpty)) {
				contactChange.ContactBeforeChange.CollisionsElements = FindCollisionElements(contactChange.ContactBeforeChange);
			}
			if (!(contactChange.ContactAfterChange is ContactInformationEmpty)) {
				contactChange.ContactAfterChange.CollisionsElements = FindCollisionElements(contactChange.ContactAfterChange);
			}
			// A solution that is not in front of the earlier one on the same curve is thrown away,
			// which leaves an empty contact after the change. Corners are exempt because the
			// contact point swings around them.
			if (!(contactChange.ContactBeforeChange is ContactInformationEmpty) &&
				!(contactChange.ContactAfterChange is ContactInformationEmpty) &&
				!ProfilingHelper.CurrentSolutionOfSameCurveIsInFront(curve, contactChange.ContactBeforeChange, contactChange.ContactAfterChange) &&
				!(curve is Corner)) {
				contactChange.SetAfterChange(contactChange.ParameterAfterChange, new ContactInformationEmpty());
			}
			return contactChange;
		}

		[NotNull]
		private List<IContactInformation> GetPossibleSolutions(IPointTangentNormal contactPointTangentNormal) {
			contactPointTangentNormal = ConvertNormalToScenario(contactPointTangentNormal);
			var result = new List<IContactInformation>();

			void CheckIntersectionDresserProfilePart1(
				// ReSharper disable once SuggestBaseTypeForParameter
				List<ICurve2D> translatedTool,
				// ReSharper disable once SuggestBaseTypeForParameter
				IVector2D translation,
				ref bool doesIntersect) {
				CheckForCollisionTools.CheckForCollision(translatedTool, translation, SplitProfileFirstPart, SplitProfileFirstPartBnd, DresserBnd, ref doesIntersect);
			}

			void CheckIntersectionDresserProfilePart2(
				// ReSharper disable once SuggestBaseTypeForParameter
				List<ICurve2D> translatedTool,
				// ReSharper disable once SuggestBaseTypeForParameter
				IVector2D translation,
				ref bool doesIntersect) {
				CheckForCollisionTools.CheckForCollision(translatedTool, translation, SplitProfileSecondPart, SplitProfileSecondPartBnd, DresserBnd, ref doesIntersect);
			}

			foreach (var solution in Tool.GetPossibleContactInformationForPoint(
				contactPointTangentNormal.Point, contactPointTangentNormal.Normal, IncludeNoCuttingElements)) {
				var toolCenter = solution.LocationOfTcp;
				var translatedTool = Tool.TranslateToolToLocation(toolCenter).Where(x => !(x is Corner2D)).ToList();
				var translation = new Vector2D(Tool.Tcp, toolCenter);
				var doesIntersect = false;
				// Both collision tasks write the same doesIntersect flag by reference, so a hit
				// from either half of the split profile rejects the tool position. The flag only
				// ever goes from false to true, and it is read only after Task.WaitAll has joined
				// both tasks.
				var task1 = Task.Factory.StartNew(() => CheckIntersectionDresserProfilePart1(translatedTool, translation, ref doesIntersect));
				var task2 = Task.Factory.StartNew(() => CheckIntersectionDresserProfilePart2(translatedTool, translation, ref doesIntersect));
				Task.WaitAll(task1, task2);
				if (!doesIntersect) {
					result.Add(solution);
				}
			}

			return result;
		}

		[NotNull]
		private List<ICollisionElement> FindCollisionElements(IContactInformation contactElement) {
			var list = new List<ICollisionElement>();
			var translated = Tool.TranslateToolToLocation(contactElement.LocationOfTcp);
			var contact = new SimpleContact(1e-06);
			foreach (var tCurve in translated.Where(x => !(x is Corner2D))) {
				foreach (var pCurve in ProfileCurves2D.Where(x => !(x is Corner2D))) {
					if (contact.HasContact(tCurve, pCurve)) {
						foreach (var t in contact.Parameter1) {
							// The intersection point at the contact location itself is skipped.
							// Other touch points are kept once each, with duplicates merged when
							// closer than 1e-10.
							if (!tCurve.Point(t).IsEqual(contactElement.LocationOfTcp, 1e-10)) {
								var contactPoint = tCurve.Point(t);
								if (list.Count(ce => ce.CollisionPoint.Distance(contactPoint) < 1e-10) == 0) {
									var ele = new Nortabex.Geometry2D.Tools.Profiling.CollisionElement(contactPoint, new Vector2D(contactElement.LocationOfTcp, contactPoint));
									list.Add(ele);
								}
							}
						}
					}
				}
			}
			return list;
		}

		[NotNull]
		private ContactChange ContactChangeAtCurveStart([NotNull] IContourCurve contourCurve, [CanBeNull] IContactInformation lastContactInformation) {
			var contactChange = new ContactChange(contourCurve);
			if (lastContactInformation != null) {
				var isLastContactOnLine = contourCurve.IsPointOnCurve(
					new Core.Classes.Point(lastContactInformation.Point.X, lastContactInformation.Point.Y, 0), 1e-08);
				contactChange.SetBeforeChange(contourCurve.Start, isLastContactOnLine
					? lastContactInformation
					: (IContactInformation)new ContactInformationEmpty());
			} else {
				contactChange.SetBeforeChange(contourCurve.Start, new ContactInformationEmpty());
			}
			contactChange.SetAfterChange(contourCurve.Start, GetContactSolution(contourCurve, contourCurve.Start, contactChange.ContactBeforeChange));
			if (!(contactChange.ContactAfterChange is ContactInformationEmpty)) {
				contactChange.ContactAfterChange.CollisionsElements = FindCollisionElements(contactChange.ContactAfterChange);
			}
			// On arcs and corners a sample at Start + 0.00001 is taken without filtering. If a
			// different contact id already appears there, the start contact is solved again around
			// that contact, so the first step does not show a false change.
			if (contourCurve is ContourArc || contourCurve is Corner) {
				var nextContactInformation = GetContactSolution(contourCurve, contourCurve.Start + 0.00001, contactChange.ContactBeforeChange, true, true);
				if (nextContactInformation.ContactId != -1 && nextContactInformation.ContactId != contactChange.ContactAfterChange.ContactId) {
					contactChange.SetAfterChange(contourCurve.Start, GetContactSolution(contourCurve, contourCurve.Start, nextContactInformation, true, true));
				}
			}
			return contactChange;
		}

		private double FindIterationStartParameter(ICurve curve,
												double currentParameter,
												double iterationStepWidth,
												IContactInformation lastCurrentContactInformation,
												IContactInformation lastCurrentCurveContact) {
			var contactInformationExists = !(lastCurrentContactInformation is ContactInformationEmpty);
			var lastId = contactInformationExists ? lastCurrentContactInformation.ContactId : -1;
			IContactInformation contactInformation;
			// This steps forward until the contact id changes or the contact is lost. With no
			// earlier contact, it steps until one appears. The final position is clamped to the
			// curve end and then one step is removed, so the result is the last step before the
			// change or the end.
			do {
				if (currentParameter > curve.End) {
					currentParameter = curve.End;
				}
				contactInformation = GetContactSolution(curve, currentParameter, lastCurrentCurveContact);
				currentParameter += iterationStepWidth;
				// This stops once the parameter has passed the end by a full step, which comes
				// after the clamped End has been sampled once.
				if (!(currentParameter < curve.End + iterationStepWidth)) {
					break;
				}
			} while (contactInformationExists ? !(contactInformation is ContactInformationEmpty) && lastId == contactInformation?.ContactId : (contactInformation is ContactInformationEmpty));
			currentParameter -= iterationStepWidth;
			return currentParameter;
		}

		private bool IdChangeExpected(ICurve curve, double minParameter, double maxParameter, IContactInformation lastContact) {
			var contMin = GetContactSolution(curve, minParameter, lastContact);
			var contMax = GetContactSolution(curve, maxParameter, lastContact);
			// A change is expected only when both ends have a real contact and their ids differ.
			// If either end is empty, the answer is false.
			if (!(contMin is ContactInformationEmpty) && !(contMax is ContactInformationEmpty)) {
				return contMin?.ContactId != contMax?.ContactId;
			}
			return false;
		}

		/// <summary>
		/// Converts the normal to the scenario. <br/>
		/// This needs to be done, since the normal always points outwise from the wheel/crown profile. <br/>
		/// So it must be switched if the tool is on the left side of the profile. <br/>
		/// (Scenario = Left side is open to the normal)
		/// </summary>
		/// <param name="pointTangentNormal">
		/// The point Tangent Normal
		/// </param>
		/// <returns>
		/// The converted <see cref="IPointTangentNormal"/>.
		/// </returns>
		private IPointTangentNormal ConvertNormalToScenario([NotNull] IPointTangentNormal pointTangentNormal) {
			if (!IsToolOnLeftSideOfProfile) {
				return pointTangentNormal;
			}
			return pointTangentNormal.ReverseNormal();
		}
	}
}

/*
 * Checks small library pieces one at a time: an undo/redo memento, two observable base classes,
 * enumerable helpers, an attribute lookup, mouse tracking and formula parsing. Each test builds
 * its own object, drives it with a few calls and asserts the state that results, so no state
 * passes between tests.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Input;
using Nortabex.StateManagement;
using NUnit.Framework;

namespace Nortabex.Tests.Common
{
    public class SmallPartsTests
    {
        private class Settings : Nortabex.Wpf.Core.Classes.Observable
        {
            public double Feed { get => Get<double>(); set => Set(value); }
        }

        private class Values : Nortabex.EventHandling.Observable
        {
            public int Count { get => Get<int>(); set => Set(value); }
        }

        [Test]
        public void UndoAndRedoReturnToEarlierStates()
        {
            // The memento starts at "a"; the two Adds make the history a, b, c.
            IUndoRedoMemento<string> memento = new UndoRedoMemento<string>("a");
            memento.Add("b");
            memento.Add("c");
            // Two undos step back from c to a, where nothing is left to undo but both later states
            // can be redone.
            memento.Undo();
            memento.Undo();
            Assert.That((memento.Current, memento.CanUndo, memento.CanRedo), Is.EqualTo(("a", false, true)));
            memento.Redo();
            // Redo returns to b, and adding "d" there drops the redo step "c", so d is the newest
            // state and one undo lands on b.
            memento.Add("d");
            Assert.That((memento.Current, memento.CanRedo), Is.EqualTo(("d", false)));
            memento.Undo();
            Assert.That(memento.Current, Is.EqualTo("b"));
        }

        [Test]
        public void WpfObservableRaisesOnlyOnChange()
        {
            var settings = new Settings();
            var changed = new List<string>();
            ((INotifyPropertyChanged)settings).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // The second assignment repeats 2.5, so it raises nothing; the change to 0 raises
            // again, which gives two notifications in all.
            settings.Feed = 2.5;
            settings.Feed = 2.5;
            settings.Feed = 0;
            Assert.That(changed, Is.EqualTo(new[] { "Feed", "Feed" }));
            Assert.That(settings.Feed, Is.EqualTo(0));
        }

        [Test]
        public void ObservableCallsItsSubscribersWithTheOldValue()
        {
            var values = new Values();
            var seen = new List<int>();
            // Subscribe returns the handle that Unsubscribe takes; the callback gets the old
            // value, so setting 3 reports 0 and setting 5 reports 3.
            var guid = values.Subscribe<int>(nameof(Values.Count), seen.Add);
            values.Count = 3;
            values.Count = 5;
            values.Unsubscribe(guid);
            // The handle was removed, so this change reaches no subscriber and only the stored
            // value moves to 4.
            values.Count = 4;
            Assert.That(seen, Is.EqualTo(new[] { 0, 3 }), "each subscriber gets the value the property had before");
            Assert.That(values.Count, Is.EqualTo(4));
        }

        [Test]
        public void EnumerableExtensionsWalkAndPick()
        {
            var items = new[] { 3, 1, 2 };
            // In { 3, 1, 2 } the item after 1 is 2 and the one before it is 3; the minimum and
            // maximum by identity are 1 and 3.
            Assert.That((items.GetNext(1), items.GetPrevious(1), items.MinimumBy(x => x), items.MaximumBy(x => x)), Is.EqualTo((2, 3, 1, 3)));
            Assert.That(new[] { new[] { 1 }, new[] { 2, 3 } }.Flatten(), Is.EqualTo(new[] { 1, 2, 3 }));
            // Except with a single item removes that value and keeps the order of the rest.
            Assert.That(items.Except(1), Is.EqualTo(new[] { 3, 2 }));
        }

        [Test]
        public void ExcludedFromCodeAnalysisMarksClasses()
        {
            Assert.That(typeof(ObservableMouse).HasAttribute<ExcludedFromCodeAnalysisAttribute>(), Is.True);
            Assert.That(typeof(UndoRedoMemento<int>).HasAttribute<ExcludedFromCodeAnalysisAttribute>(), Is.False);
        }

        [Test]
        public void MouseMoveIsRaisedBeforeThePositionUpdates()
        {
            var mouse = new ObservableMouse();
            // The first move stores position (4, 5) before any handler is attached.
            mouse.OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 4, 5, 0));
            int seenX = -1;
            mouse.MouseMoved += (s, e) => seenX = mouse.LastX;
            // The handler reads LastX during the second move and sees 4, not 7, which shows the
            // event fires before the position is stored.
            mouse.OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 7, 8, 0));
            Assert.That((seenX, mouse.LastX, mouse.LastY), Is.EqualTo((4, 7, 8)));
        }

        [Test]
        public void FormulaEvaluatesToDouble()
        {
            // 2*(1+2)^2 gives 18 only if ^ binds tighter than *: 2 * 9, not 6^2 = 36.
            Assert.That("2*(1+2)^2".EvaluateToDouble(), Is.EqualTo(18));
            // The comma is read as the decimal separator, giving 1.5.
            Assert.That("1,5".ToDoubleForFileReading(), Is.EqualTo(1.5));
        }
    }
}

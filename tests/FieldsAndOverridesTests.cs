/*
 * Tests how the managed layout reads and writes the fields of its Java object and how Java reaches
 * managed overrides. Most tests start from Probe.Laid: two spans of 150 and 151, with rows at 0,
 * 70 and 130. Overriding logs each call in Calls before it runs the base member, so a test can
 * clear the log and then check which calls Java made and in what order. The last test checks that
 * an exception thrown in an override comes out of the Java call as the same managed type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Layouts;
using Java.Interop;
using Xunit;
using JavaSize = com.devexpress.dxlistview.core.DXSize;

namespace Tests {
    /// <summary>
    /// A subclass overriding members that Java calls, recording each call before it runs the base member. It
    /// names its own Java class, as a subclass may.
    /// </summary>
    [Register("tests/Overriding")]
    public class Overriding : Probe {
        /// <summary>
        /// Entries are appended in call order and are not removed here, so each test clears the
        /// list just before the step it checks.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        public override int SpanCount {
            get => base.SpanCount;
            // The entry is logged before the base setter runs, so it comes before the
            // RemoveContainer calls that the base setter triggers.
            set {
                Calls.Add("SpanCount = " + value);
                base.SpanCount = value;
            }
        }

        protected override void RemoveContainer(LayoutSpanContainer container) {
            Calls.Add("RemoveContainer");
            base.RemoveContainer(container);
        }

        protected override int GetSizeMeasureSpec(int viewType) {
            Calls.Add("GetSizeMeasureSpec");
            return base.GetSizeMeasureSpec(viewType);
        }
    }

    /// <summary>
    /// The Java fields read and written directly, and managed overrides reached from Java.
    /// </summary>
    public class FieldsAndOverridesTests {
        [Fact]
        public void Viewport_fields_give_the_Java_Rects_and_take_the_Rect_assigned() {
            Probe layout = Probe.Laid();
            // The getter hands back the Java Rect object itself, so both sides see one instance.
            Assert.Same(layout.JavaSide.currentViewport, layout.CurrentViewport);
            Assert.Equal((0, 0, 307, 150), Probe.Edges(layout.CurrentViewport));
            Assert.Equal((0, 0, 307, 150), Probe.Edges(layout.Temp));

            var current = new Rect(0, 100, 307, 150);
            // The assigned Rect is stored as is. Its top, 100, is below row 0-1, which ends at 60,
            // so the first visible item becomes element 2.
            layout.CurrentViewport = current;
            Assert.Same(current, layout.CurrentViewport);
            Assert.Same(layout.Created[2], layout.FirstVisibleItem);

            var temp = new Rect();
            layout.Temp = temp;
            Assert.Same(temp, layout.JavaSide.tempViewport);
            // Layout writes the new edges into the Rect assigned as the temp viewport and keeps
            // that same object.
            layout.Layout(new Rect(0, 10, 307, 160));
            Assert.Equal((0, 10, 307, 160), Probe.Edges(temp));
        }

        [Fact]
        public void ExtentSize_gives_the_same_Java_DXSize_and_null_clears_it() {
            Probe layout = Probe.Laid();
            DXSize size = layout.ExtentSize;
            JavaSize java = layout.JavaSide.extentSize;
            Assert.Same(java, JavaHost.ObjectOf(size.Handle));
            Assert.Same(size, layout.ExtentSize);

            // Null reaches the Java field, and assigning the kept wrapper again restores the same
            // Java DXSize.
            layout.ExtentSize = null;
            Assert.Null(layout.ExtentSize);
            Assert.Null(layout.JavaSide.extentSize);
            layout.ExtentSize = size;
            Assert.Same(java, layout.JavaSide.extentSize);
        }

        [Fact]
        public void IsUpdateLocked_and_SpanSizes_read_and_write_the_Java_fields() {
            Probe layout = Probe.Laid();
            layout.IsUpdateLocked = true;
            Assert.True(layout.JavaSide.isUpdateLocked);
            Assert.True(layout.IsUpdateLocked);
            layout.JavaSide.isUpdateLocked = false;
            Assert.False(layout.IsUpdateLocked);

            IList<int> spans = layout.Spans;
            Assert.Equal(new[] { 150, 151 }, spans);
            // Spans hands out a separate list, so editing it leaves the Java array unchanged until
            // the list is assigned back.
            spans[0] = 100;
            Assert.Equal(new[] { 150, 151 }, layout.JavaSide.spanSizes);
            layout.Spans = spans;
            Assert.Equal(new[] { 100, 151 }, layout.JavaSide.spanSizes);
            // Laying out again uses the assigned span sizes: element 1 starts at 100 + 6 = 106 and
            // ends at 106 + 151 = 257.
            layout.UpdateItems(true, false);
            Assert.Equal((106, 0, 257, 60), Probe.Edges(layout.Created[1].Bounds));

            layout.Spans = null;
            Assert.Null(layout.JavaSide.spanSizes);
            Assert.Null(layout.Spans);
        }

        [Fact]
        public void Java_reaches_the_overrides_and_their_base_calls_run_the_Java_members() {
            Overriding layout = Probe.LaidOut(new Overriding());
            layout.Calls.Clear();

            // Changing the span count drops each of the three cached rows through the overridable
            // RemoveContainer and leaves no laid-out elements.
            layout.SpanCount = 3;
            Assert.Equal(new[] { "SpanCount = 3", "RemoveContainer", "RemoveContainer", "RemoveContainer" }, layout.Calls);
            Assert.Equal(3, layout.SpanCount);
            Assert.Equal(0, layout.Layouts.Size());

            layout.Calls.Clear();
            layout.SetItemSizeRangeByViewType(0, new ItemSizeRange(0, 25));
            layout.Layout(new Rect(0, 0, 307, 150));
            // Each of the eight new elements asks GetSizeMeasureSpec once. At most 25 caps every
            // height except item 5, whose 20 is already below the cap.
            Assert.Equal(Enumerable.Repeat("GetSizeMeasureSpec", 8), layout.Calls);
            Assert.Equal(new[] { 25, 25, 25, 25, 25, 20, 25, 25 }, layout.Created.Skip(6).Select(item => item.MeasuredHeight));
        }

        [Fact]
        public void An_exception_in_an_override_reaches_the_caller_unwrapped() {
            // Throwing fails in CreateElementByIndex during Layout, and the exception arrives
            // unwrapped.
            var layout = new Throwing();
            Assert.Throws<InvalidOperationException>(() => layout.Layout(new Rect(0, 0, 100, 100)));
        }

        class Throwing : Probe {
            protected override LayoutElement CreateElementByIndex(int position, int span, int spanCount, int spanSize) {
                throw new InvalidOperationException("no items");
            }
        }
    }
}

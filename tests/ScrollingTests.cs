/*
 * Tests scrolling and recycling against the rows that ComplexItemsLayout keeps in its Java rows
 * list. Rows reads each row's position, start and size. Positions lists the keys of a SparseArray
 * such as Layouts or Updated. Each test starts from Probe.Laid. Probe.Recycled subscribes to
 * Recycle and collects positions in order, which shows which rows each step dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using DevExpress.Android.CollectionView.Layouts;
using DevExpress.Android.CollectionView.Swipes;
using Example;
using Java.Interop;
using Xunit;
using JavaAnchor = com.devexpress.dxlistview.layouts.LayoutAnchor;
using JavaSize = com.devexpress.dxlistview.core.DXSize;

namespace Tests {
    /// <summary>
    /// Scrolling and recycling: rows added and dropped, the Recycle event, clearing, anchors and corrections.
    /// The layout starts as Probe.Laid leaves it: rows 0-1, 2-3 and 4-5 at 0 (60 high), 70 (50) and 130 (70).
    /// </summary>
    public class ScrollingTests {
        /// <summary>
        /// The viewport that Probe.Laid lays out, reused to return to the starting state.
        /// </summary>
        static readonly Rect Viewport = new Rect(0, 0, 307, 150);

        static (int, int, int)[] Rows(Probe layout) => layout.JavaSide.rows.Select(row => (row.position, row.start, row.size)).ToArray();

        static int[] Positions(Android.Util.SparseArray elements) => Enumerable.Range(0, elements.Size()).Select(elements.KeyAt).ToArray();

        /// <summary>
        /// Both handlers share one Java listener: Probe records each SetRecycleListener call, and
        /// two subscriptions make just one.
        /// </summary>
        [Fact]
        public void Recycle_handlers_share_one_Java_listener_and_get_the_elements_the_subclass_created() {
            Probe layout = Probe.Laid();
            var first = new List<(object, LayoutElement)>();
            var second = new List<LayoutElement>();
            EventHandler<RecycleEventArgs> one = (sender, e) => first.Add((sender, e.Element));
            EventHandler<RecycleEventArgs> two = (sender, e) => second.Add(e.Element);

            layout.Recycle += one;
            layout.Recycle += two;
            IRecycleListener listener = Assert.Single(layout.Listeners);
            Assert.Same(listener, layout.JavaSide.recycleListener);

            // Dropping row 0-1 raises Recycle once per element, in position order, with the layout
            // as sender, and each handler gets both elements.
            layout.Remove(layout.FirstVisibleContainer);
            Assert.Equal(new (object, LayoutElement)[] { (layout, layout.Created[0]), (layout, layout.Created[1]) }, first);
            Assert.Equal(new[] { layout.Created[0], layout.Created[1] }, second);

            layout.Recycle -= one;
            Assert.Single(layout.Listeners);
            // Removing the last handler sets the listener again, this time to null, which clears
            // the Java field. After that, dropping a row raises nothing.
            layout.Recycle -= two;
            Assert.Null(layout.Listeners[1]);
            Assert.Null(layout.JavaSide.recycleListener);
            layout.Remove(layout.FirstVisibleContainer);
            Assert.Equal(2, first.Count);
            Assert.Equal(2, second.Count);
        }

        [Fact]
        public void MoveLayoutItems_moves_every_row_lays_it_out_again_and_drops_the_rows_outside() {
            Probe layout = Probe.Laid();
            List<int> recycled = layout.Recycled();

            // Moving by -80 shifts every row. Row 0-1 moves to -80..-20, fully above the viewport,
            // so 0 and 1 are recycled. Row 2-3 at -10..40 and row 4-5 at 50..120 stay.
            layout.Move(new Point(0, -80), Viewport);

            Assert.Equal(new[] { 0, 1 }, recycled);
            Assert.Equal(new[] { (2, -10, 50), (4, 50, 70) }, Rows(layout));
            Assert.Equal(new[] { 2, 3, 4, 5 }, Positions(layout.Layouts));
            Assert.Equal((156, -10, 307, 40), Probe.Edges(layout.Created[3].Bounds));
            Assert.Equal((0, 50, 150, 120), Probe.Edges(layout.Created[4].Bounds));
        }

        [Fact]
        public void Layout_further_down_drops_the_rows_above_and_adds_rows_below_and_back_up_the_reverse() {
            Probe layout = Probe.Laid();
            List<int> recycled = layout.Recycled();

            // For the viewport 100..250, row 0-1, which ends at 60, is dropped and row 6-7 is
            // added at 210. Element 7 is 45 high, so it ends at 255.
            layout.Layout(new Rect(0, 100, 307, 250));
            Assert.Equal(new[] { 0, 1 }, recycled);
            Assert.Equal(new[] { (2, 70, 50), (4, 130, 70), (6, 210, 80) }, Rows(layout));
            Assert.Equal((156, 210, 307, 255), Probe.Edges(layout.Created[7].Bounds));

            // Back at 0..150, row 6-7 is dropped and row 0-1 is rebuilt with new elements in the
            // old place.
            layout.Layout(Viewport);
            Assert.Equal(new[] { 0, 1, 6, 7 }, recycled);
            Assert.Equal(new[] { (0, 0, 60), (2, 70, 50), (4, 130, 70) }, Rows(layout));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, Positions(layout.Updated));
            Assert.Equal((0, 0, 150, 40), Probe.Edges(((ItemElement)layout.Layouts.Get(0)).Bounds));
        }

        [Fact]
        public void RemoveInvisibleItems_keeps_the_rows_that_the_additional_area_sizes_reach() {
            Probe layout = Probe.Laid();
            List<int> recycled = layout.Recycled();
            var viewport = new Rect(0, 80, 307, 100);

            // False widens the start by 30 and true widens the end by 40, so the kept area is
            // 50..140. Row 0-1, ending at 60, and row 4-5, starting at 130, both still reach it.
            layout.ApplyAdditionalLayoutAreaSize(30, false);
            layout.ApplyAdditionalLayoutAreaSize(40, true);
            layout.RemoveInvisible(viewport);
            Assert.Empty(recycled);

            layout.ResetAdditionalLayoutAreaSize();
            // Without the extra area, only row 2-3, at 70..120, meets 80..100.
            layout.RemoveInvisible(viewport);
            Assert.Equal(new[] { 0, 1, 4, 5 }, recycled);
            Assert.Equal(new[] { (2, 70, 50) }, Rows(layout));
        }

        [Fact]
        public void AddContainerForPositionToCache_appends_or_prepends_a_row_and_RemoveContainer_drops_one() {
            Probe layout = Probe.Laid();
            layout.Remove(layout.FirstVisibleContainer);
            Assert.Equal(new[] { 2, 3, 4, 5 }, Positions(layout.Layouts));
            Assert.Equal(new[] { 2, 3, 4, 5 }, Positions(layout.Updated));

            // Appending takes the row start, 210. Prepending takes the row end, 60, so row 0-1
            // starts at 60 - 60 = 0.
            LayoutSpanContainer below = layout.AddContainerForPositionToCache(6, true, 210);
            LayoutSpanContainer above = layout.AddContainerForPositionToCache(0, false, 60);
            Assert.Equal(new[] { (0, 0, 60), (2, 70, 50), (4, 130, 70), (6, 210, 80) }, Rows(layout));
            Assert.Same(layout.JavaSide.rows[3], JavaHost.ObjectOf(below.Handle));
            Assert.Same(layout.JavaSide.rows[0], JavaHost.ObjectOf(above.Handle));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, Positions(layout.Layouts));
            // Position 8 is past the eight items, so no row is made.
            Assert.Null(layout.AddContainerForPositionToCache(8, true, 300));
        }

        [Fact]
        public void ClearCachedContainers_Clear_and_Reset_recycle_every_row_and_Reset_also_resets_the_state() {
            Probe layout = Probe.Laid();
            List<int> recycled = layout.Recycled();

            layout.ClearCachedContainers();
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, recycled);
            Assert.Empty(Rows(layout));
            Assert.Equal(0, layout.Layouts.Size());

            layout.Layout(Viewport);
            layout.Clear();
            // Clear recycles the six elements laid out again and empties Updated as well.
            Assert.Equal(12, recycled.Count);
            Assert.Equal((0, 0), (layout.Layouts.Size(), layout.Updated.Size()));

            layout.Layout(Viewport);
            layout.ApplyAdditionalLayoutAreaSize(20, true);
            layout.ApplyAdditionalLayoutAreaSize(20, false);
            layout.ForceSyncLayout(true);
            // Reset recycles as Clear does and also zeroes the area sizes, the force-sync flag,
            // the extent and both viewports.
            layout.Reset();
            Assert.Equal(18, recycled.Count);
            Assert.Empty(Rows(layout));
            Assert.Equal((0, 0), (layout.AdditionalAreaSizeFromStart, layout.AdditionalAreaSizeFromEnd));
            Assert.False(layout.IsForceSyncLayoutRequested);
            var size = (JavaSize)JavaHost.ObjectOf(layout.ExtentSize.Handle);
            Assert.Equal((0, 0), (size.width, size.height));
            Assert.Equal((0, 0, 0, 0), Probe.Edges(layout.CurrentViewport));
            Assert.Equal((0, 0, 0, 0), Probe.Edges(layout.Temp));
        }

        [Fact]
        public void CalculateAnchor_counts_whole_rows_to_the_start_or_end_edge() {
            Probe layout = Probe.Laid();
            var viewport = new Rect(0, 250, 307, 400);

            // The expected values match a row pitch of 40 per item plus 10 spacing. 250 / 50 is 5
            // whole rows of two, giving position 10 at the viewport top. Toward the end, 400 / 50
            // is 8 rows, beyond the eight items, and the anchor lands on 6, the first position of
            // the last row, at the bottom edge 400.
            var toStart = (JavaAnchor)JavaHost.ObjectOf(layout.Anchor(viewport, 40, false, 100).Handle);
            Assert.Equal((10, 250), (toStart.position, toStart.offset));
            var toEnd = (JavaAnchor)JavaHost.ObjectOf(layout.Anchor(viewport, 40, true, 8).Handle);
            Assert.Equal((6, 400), (toEnd.position, toEnd.offset));
        }

        [Fact]
        public void CalculateCorrection_and_UpdateLayoutAnchor_give_the_subclass_offset_correction() {
            Probe layout = Probe.Laid();
            layout.Layout(new Rect(0, 100, 307, 250));
            // The first row, 2-3, is one row down, so its estimate is 1 × (30 + 10) = 40. It
            // actually starts at 70, which gives 40 - 70 = -30.
            Point correction = layout.Correction(30);
            Assert.Equal((0, 40 - 70), (correction.X, correction.Y));

            // With -1, the row of position 5, row 4-5, is placed at the viewport top and the
            // others are dropped. The result is two rows of 70 + 10 before it.
            Point toPosition = layout.UpdateLayoutAnchor(5, new Rect(0, 300, 307, 450), -1);
            Assert.Equal((0, 2 * (70 + 10)), (toPosition.X, toPosition.Y));
            Assert.Equal(new[] { (4, 300, 70) }, Rows(layout));
            // Given 7, the row of position 7 is used instead: row 6-7 is placed at 300, and the
            // result is three rows of 80 + 10.
            Point toScrollPosition = layout.UpdateLayoutAnchor(5, new Rect(0, 300, 307, 450), 7);
            Assert.Equal((0, 3 * (80 + 10)), (toScrollPosition.X, toScrollPosition.Y));
            Assert.Equal(new[] { (6, 300, 80) }, Rows(layout));

            // With no rows cached, the correction is zero.
            layout.ClearCachedContainers();
            Point none = layout.Correction(30);
            Assert.Equal((0, 0), (none.X, none.Y));
        }
    }
}

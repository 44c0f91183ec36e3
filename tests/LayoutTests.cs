/*
 * Tests ComplexItemsLayout through VerticalLayout and Probe: the settings the Java object keeps,
 * measure specs taken from item size ranges, and the layout pass that splits the width into spans
 * and stacks rows. Most tests start from Probe.Laid. There, eight items with heights 40, 60, 30,
 * 50, 70, 20, 80 and 45 sit two to a row. Rows 0-1, 2-3 and 4-5 are 60, 50 and 70 high and start
 * at 0, 70 and 130. Row 6-7, 80 high, would start at 210, below the 150-high viewport.
 */
using System;
using System.Linq;
using Android.Graphics;
using DevExpress.Android.CollectionView;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Layouts;
using Example;
using Java.Interop;
using Xunit;
using JavaLayout = com.devexpress.dxlistview.layouts.ComplexItemsLayout;
using JavaSize = com.devexpress.dxlistview.core.DXSize;

namespace Tests {
    /// <summary>
    /// An empty Java object that serves as both the layout owner and the appearance owner.
    /// </summary>
    public class Owner : Java.Lang.Object, IVirtualScrollLayoutOwner, IAppearanceOwner {
    }

    /// <summary>
    /// Layout settings and the layout pass, through ComplexItemsLayout as a subclass uses it.
    /// </summary>
    public class LayoutTests {
        [Fact]
        public void Settings_are_kept_by_Java_and_read_back() {
            var layout = new VerticalLayout(10, 20);
            var java = Assert.IsType<JavaLayout>(JavaHost.ObjectOf(layout.Handle));
            var adapter = new DXAsyncViewAdapter();
            var owner = new Owner();
            layout.Adapter = adapter;
            layout.Owner = owner;
            Assert.Same(adapter, layout.Adapter);
            Assert.Same(owner, layout.Owner);
            layout.Adapter = null;
            layout.Owner = null;
            Assert.Null(layout.Adapter);
            Assert.Null(layout.Owner);

            layout.SpanCount = 3;
            Assert.Equal(3, layout.SpanCount);
            var range = new ItemSizeRange(10, 30);
            layout.SetItemSizeRangeByViewType(1, range);
            Assert.Same(range, layout.GetItemSizeRangeByViewType(1));
            Assert.Null(layout.GetItemSizeRangeByViewType(2));

            // A true flag sets the size from the end and false sets the size from the start, as
            // the tuple read back shows.
            layout.ApplyAdditionalLayoutAreaSize(40, true);
            layout.ApplyAdditionalLayoutAreaSize(15, false);
            Assert.Equal((15, 40), (layout.AdditionalAreaSizeFromStart, layout.AdditionalAreaSizeFromEnd));
            layout.ResetAdditionalLayoutAreaSize();
            Assert.Equal((0, 0), (layout.AdditionalAreaSizeFromStart, layout.AdditionalAreaSizeFromEnd));

            layout.ForceSyncLayout(true);
            Assert.True(layout.IsForceSyncLayoutRequested);
            // The appearance owner is written straight into the Java field, which is read back
            // below.
            layout.SetAppearanceOwner(owner);
            Assert.Same(owner, java.appearanceOwner);
        }

        /// <summary>
        /// The expected specs follow Android MeasureSpec, with the mode in the top two bits and the
        /// size below. No range gives 0, unspecified. Min equal to max gives exactly 30, 1 &lt;&lt;
        /// 30 | 30. A wider range gives at most 30, 2 &lt;&lt; 30 | 30.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 0)]
        [InlineData(30, 30, (1 << 30) | 30)]
        [InlineData(10, 30, (2 << 30) | 30)]
        public void Size_measure_spec_is_none_exactly_or_at_most_by_the_range(int min, int max, int spec) {
            var layout = new Probe();
            // A max of 0 leaves view type 4 with no range registered.
            if (max > 0) {
                layout.SetItemSizeRangeByViewType(4, new ItemSizeRange(min, max));
            }
            Assert.Equal(spec, layout.SizeMeasureSpec(4));
        }

        [Fact]
        public void Layout_fills_the_viewport_with_rows_of_span_count_elements() {
            Probe layout = Probe.Laid();

            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, layout.Created.Select(item => item.Position));
            // Element bounds take the item's own height, not the row height, so item 5 ends at 130
            // + 20 = 150. The second span starts at 150 + 6 = 156.
            Assert.Equal(new[] { (0, 0, 150, 40), (156, 0, 307, 60), (0, 70, 150, 100), (156, 70, 307, 120), (0, 130, 150, 200), (156, 130, 307, 150) },
                layout.Created.Select(item => Probe.Edges(item.Bounds)));
            Assert.Equal(6, layout.Layouts.Size());
            for (int i = 0; i < 6; i++) {
                Assert.Equal(i, layout.Layouts.KeyAt(i));
                Assert.Same(layout.Created[i], layout.Layouts.ValueAt(i));
                Assert.Same(layout.Created[i], layout.Updated.Get(i));
            }
            Assert.Same(layout.Created[0], layout.FirstVisibleItem);
            Assert.Same(layout.Created[5], layout.LastVisibleItem);

            // Hit tests use element bounds. (100, 110) lies in row 2-3 but below element 2, which
            // ends at 100. x = 153 falls in the 6-pixel gap between the spans.
            Assert.Same(layout.Created[3], layout.FindElementBy(new Point(200, 75)));
            Assert.Same(layout.Created[4], layout.FindElementBy(new Point(0, 199)));
            Assert.Null(layout.FindElementBy(new Point(100, 110)));
            Assert.Null(layout.FindElementBy(new Point(153, 75)));
        }

        [Fact]
        public void Rows_past_the_viewport_in_the_additional_area_are_laid_out_but_not_visible() {
            var layout = new Probe { SpanCount = 2 };
            layout.UpdateItemSpacing(10);
            // With 100 extra at the end, rows reach down to 150 + 100 = 250, so row 6-7 at 210 is
            // created too, yet the last visible item stays 5.
            layout.ApplyAdditionalLayoutAreaSize(100, true);
            layout.Layout(new Rect(0, 0, 300, 150));

            Assert.Equal(8, layout.Layouts.Size());
            Assert.Equal(8, layout.Created.Count);
            Assert.NotSame(layout.FirstVisibleContainer, layout.LastVisibleContainer);
            Assert.Same(layout.Created[5], layout.LastVisibleItem);
        }

        [Fact]
        public void Measure_splits_the_known_size_into_spans_and_asks_the_subclass_for_the_extent() {
            Probe layout = Probe.Laid();
            layout.Measure(new Rect(0, 0, 401, 150));

            // The width 401 minus the 6 gap leaves 395, split into 197 and 198 with the remainder
            // in the last span. The expected height adds rows of 60, 50 and 70 and two gaps of 10.
            Assert.Equal(new[] { 197, 198 }, layout.Spans);
            var size = (JavaSize)JavaHost.ObjectOf(layout.ExtentSize.Handle);
            Assert.Equal((401, 60 + 50 + 70 + 2 * 10), (size.width, size.height));
        }

        [Fact]
        public void UpdateItems_measures_again_and_lays_out_unless_updates_are_locked() {
            Probe layout = Probe.Laid();
            ItemElement item = layout.Created[2];
            Rect before = item.Bounds;
            layout.SetItemSizeRangeByViewType(0, new ItemSizeRange(25, 25));

            // While updates are locked, none of these three calls replaces the element bounds,
            // even though a new range is set.
            layout.IsUpdateLocked = true;
            layout.UpdateItems();
            layout.UpdateItems(true);
            layout.UpdateItems(false, true);
            Assert.Same(before, item.Bounds);

            layout.IsUpdateLocked = false;
            // This call lays out again without measuring, so the bounds are a new Rect in the old
            // place.
            layout.UpdateItems(true, false);
            Assert.NotSame(before, item.Bounds);
            Assert.Equal((0, 70, 150, 100), Probe.Edges(item.Bounds));
            // The call without arguments also measures: every height becomes 25, and rows start at
            // 0, 35 and 70.
            layout.UpdateItems();
            Assert.Equal((0, 35, 150, 60), Probe.Edges(item.Bounds));
            Assert.Equal((0, 70, 150, 95), Probe.Edges(layout.Created[4].Bounds));
            Assert.All(layout.Created, element => Assert.Equal(25, element.MeasuredHeight));
        }

        [Fact]
        public void ViewDidUpdate_measures_that_element_again_and_marks_it_updated() {
            Probe layout = Probe.Laid();
            // Row 6-7 is cached without marking its elements as updated, as the null just below
            // shows.
            layout.AddContainerForPositionToCache(6, true, 210);
            layout.SetItemSizeRangeByViewType(0, new ItemSizeRange(0, 50));
            Assert.Null(layout.Updated.Get(7));

            // Only element 7 is measured again. Its 45 fits under the 50 cap, while element 6
            // keeps 80. Position 9 is past the eight items, so it marks nothing.
            layout.ViewDidUpdate(null, 0, 7);
            layout.ViewDidUpdate(null, 0, 9);

            Assert.Same(layout.Created[7], layout.Updated.Get(7));
            Assert.Equal(45, layout.Created[7].MeasuredHeight);
            Assert.Equal(80, layout.Created[6].MeasuredHeight);
            Assert.Null(layout.Updated.Get(9));
        }
    }
}

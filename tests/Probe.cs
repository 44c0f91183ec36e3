using System.Collections.Generic;
using Android.Graphics;
using Android.Util;
using DevExpress.Android.CollectionView.Layouts;
using Example;

namespace Tests {
    /// <summary>
    /// The example's layout over eight items, calling the protected members as a subclass would and keeping
    /// every element it created.
    /// </summary>
    public class Probe : VerticalLayout {
        public readonly List<ItemElement> Created = new List<ItemElement>();

        public Probe() : base(40, 60, 30, 50, 70, 20, 80, 45) { }

        /// <summary>
        /// Two spans, 150 and 151 wide with 6 between (the last takes the remainder), rows 10 apart, measured and
        /// laid out in a 307 × 150 viewport: rows 0-1, 2-3 and 4-5 start at 0, 70 and 130.
        /// </summary>
        public static Probe Laid() {
            var layout = new Probe { SpanCount = 2 };
            layout.UpdateItemSpacing(10);
            layout.UpdateSpanSpacing(6);
            layout.Measure(new Rect(0, 0, 307, 150));
            layout.Layout(new Rect(0, 0, 307, 150));
            return layout;
        }

        protected override LayoutElement CreateElementByIndex(int position, int span, int spanCount, int spanSize) {
            var element = (ItemElement)base.CreateElementByIndex(position, span, spanCount, spanSize);
            if (element != null) {
                Created.Add(element);
            }
            return element;
        }

        public int SizeMeasureSpec(int viewType) => GetSizeMeasureSpec(viewType);
        public SparseArray Updated => UpdatedLayouts;
        public IList<int> Spans { get => SpanSizes; set => SpanSizes = value; }
        public Rect Temp { get => TempViewport; set => TempViewport = value; }
    }
}

using System.Collections.Generic;
using Android.Graphics;
using Android.Util;
using DevExpress.Android.CollectionView.Layouts;
using DevExpress.Android.CollectionView.Swipes;
using Example;
using Java.Interop;
using JavaLayout = com.devexpress.dxlistview.layouts.ComplexItemsLayout;

namespace Tests {
    /// <summary>
    /// The example's layout over eight items, calling the protected members as a subclass would and keeping
    /// every element it created.
    /// </summary>
    public class Probe : VerticalLayout {
        public readonly List<ItemElement> Created = new List<ItemElement>();
        public readonly List<IRecycleListener> Listeners = new List<IRecycleListener>();

        public Probe() : base(40, 60, 30, 50, 70, 20, 80, 45) { }

        /// <summary>
        /// Two spans, 150 and 151 wide with 6 between (the last takes the remainder), rows 10 apart, measured and
        /// laid out in a 307 × 150 viewport: rows 0-1, 2-3 and 4-5 start at 0, 70 and 130.
        /// </summary>
        public static Probe Laid() => LaidOut(new Probe());

        public static T LaidOut<T>(T layout) where T : Probe {
            layout.SpanCount = 2;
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

        public override void SetRecycleListener(IRecycleListener recycleListener) {
            Listeners.Add(recycleListener);
            base.SetRecycleListener(recycleListener);
        }

        /// <summary>
        /// The positions of the elements that Java recycles from now on.
        /// </summary>
        public List<int> Recycled() {
            var positions = new List<int>();
            Recycle += (sender, e) => positions.Add(((ItemElement)e.Element).Position);
            return positions;
        }

        public void Move(Point correction, Rect viewport) => MoveLayoutItems(correction, viewport);
        public void RemoveInvisible(Rect viewport) => RemoveInvisibleItems(viewport);
        public void Remove(LayoutSpanContainer row) => RemoveContainer(row);
        public LayoutAnchor Anchor(Rect viewport, int avgItemSize, bool toEnd, int itemCount) => CalculateAnchor(viewport, avgItemSize, toEnd, itemCount);
        public Point Correction(int minItemSize) => CalculateCorrection(minItemSize);
        /// <summary>
        /// The Java object of this layout, as the stand-in holds it.
        /// </summary>
        public JavaLayout JavaSide => (JavaLayout)JavaHost.ObjectOf(Handle);

        public static (int, int, int, int) Edges(Rect rect) => (rect.Left, rect.Top, rect.Right, rect.Bottom);

        public int SizeMeasureSpec(int viewType) => GetSizeMeasureSpec(viewType);
        public SparseArray Updated => UpdatedLayouts;
        public IList<int> Spans { get => SpanSizes; set => SpanSizes = value; }
        public Rect Temp { get => TempViewport; set => TempViewport = value; }
    }
}

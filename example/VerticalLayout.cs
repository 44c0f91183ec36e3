using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using DevExpress.Android.CollectionView.Layouts;

namespace Example {
    /// <summary>
    /// One item of the list: its position, the height it asks for, the height it was measured to,
    /// and the bounds that the layout last gave it.
    /// </summary>
    public class ItemElement : LayoutElement {
        public ItemElement(int position, int height) {
            Position = position;
            Height = height;
        }

        public int Position { get; }
        public int Height { get; }
        public int MeasuredHeight { get; set; }
        public Rect Bounds { get; set; }
    }

    /// <summary>
    /// A vertical list over the item heights it is given: the scroll axis runs from a Rect's top to
    /// its bottom, and the known size is its width.
    /// </summary>
    public class VerticalLayout : ComplexItemsLayout {
        const int Exactly = 1 << 30, AtMost = 2 << 30, SizeMask = (1 << 30) - 1;
        readonly int[] heights;
        readonly SortedDictionary<int, int> rowSizes = new SortedDictionary<int, int>();
        int itemSpacing;

        public VerticalLayout(params int[] heights) {
            this.heights = heights;
        }

        /// <summary>
        /// The content height as far as the rows measured so far tell.
        /// </summary>
        public int Extent {
            get { return ObtainExtentSize(); }
        }

        /// <summary>
        /// Moves every row up by pixels, as a scroll gesture would, and drops the rows that leave
        /// the viewport.
        /// </summary>
        public void ScrollBy(int pixels, Rect viewport) {
            MoveLayoutItems(CalcContentOffsetCorrection(-pixels), viewport);
        }

        protected override Point CalcContentOffsetCorrection(int offset) {
            return new Point(0, offset);
        }

        protected override LayoutElement CreateElementByIndex(int position, int span, int spanCount, int spanSize) {
            return position >= 0 && position < heights.Length ? new ItemElement(position, heights[position]) : null;
        }

        protected override int GetDesiredSize(LayoutElement element) {
            return ((ItemElement)element).MeasuredHeight;
        }

        protected override int GetStartBound(Rect rect) {
            return rect.Top;
        }

        protected override int GetEndBound(Rect rect) {
            return rect.Bottom;
        }

        protected override int GetSize(Rect rect) {
            return rect.Height();
        }

        protected override int GetKnownSize(Rect rect) {
            return rect.Width();
        }

        public override int GetMeasureWidth(int extent, int knownSize) {
            return knownSize;
        }

        public override int GetMeasureHeight(int extent, int knownSize) {
            return extent;
        }

        protected override void LayoutElement(LayoutElement element, int left, int top, int right, int bottom, bool force) {
            ((ItemElement)element).Bounds = new Rect(left, top, right, bottom);
        }

        /// <summary>
        /// Honours the measure spec: an exact size wins, an upper bound caps the item's own height.
        /// </summary>
        protected override int MeasureElement(LayoutElement element, int measureSpec) {
            var item = (ItemElement)element;
            int mode = measureSpec & ~SizeMask, size = measureSpec & SizeMask;
            item.MeasuredHeight = mode == Exactly ? size : mode == AtMost ? Math.Min(item.Height, size) : item.Height;
            return item.MeasuredHeight;
        }

        protected override int ObtainExtentSize() {
            return rowSizes.Values.Sum() + itemSpacing * Math.Max(0, rowSizes.Count - 1);
        }

        protected override void ResetExtentSize(Rect viewport) {
            rowSizes.Clear();
        }

        protected override void UpdateExtentSize(int position, int size, int spacing, Rect viewport) {
            rowSizes[position] = size;
            itemSpacing = spacing;
        }
    }
}

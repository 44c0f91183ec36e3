// Stand-in for the bound Java library's layouts package: plain C# classes in place of the Java classes that the
// binding names, each member under the "name.signature" that the binding sends, written from its callers.
// Not the library; see ../../README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using com.devexpress.dxlistview.core;
using Java.Interop;

namespace com.devexpress.dxlistview.layouts {
    [Register("com/devexpress/dxlistview/layouts/LayoutElement")]
    public class LayoutElement {
        /// <summary>
        /// The bounds that layoutContainer last gave to layoutElement, across the scroll axis and along it.
        /// </summary>
        public int crossStart, start, crossEnd, end;
    }

    /// <summary>
    /// A row of up to spanCount elements, from its first position on; start and size are along the scroll axis.
    /// </summary>
    [Register("com/devexpress/dxlistview/layouts/LayoutSpanContainer")]
    public class LayoutSpanContainer {
        public readonly int position;
        public readonly List<LayoutElement> elements;
        public int start, size;

        internal LayoutSpanContainer(int position, int start, int size, List<LayoutElement> elements) {
            this.position = position;
            this.start = start;
            this.size = size;
            this.elements = elements;
        }
    }

    [Register("com/devexpress/dxlistview/layouts/LayoutAnchor")]
    public class LayoutAnchor {
        public readonly int position, offset;

        internal LayoutAnchor(int position, int offset) {
            this.position = position;
            this.offset = offset;
        }
    }

    [Register("com/devexpress/dxlistview/layouts/ItemSizeRange")]
    public class ItemSizeRange {
        public readonly int min, max;

        public ItemSizeRange(int min, int max) {
            this.min = min;
            this.max = max;
        }
    }

    /// <summary>
    /// Abstract in Java: its abstract members have no body here, so JavaHost.Call reaches the managed subclass's
    /// implementation, and fails without one. Every call to an overridable member goes through Call, so a
    /// managed override is reached; axis values always come from the subclass.
    /// </summary>
    [Register("com/devexpress/dxlistview/layouts/ComplexItemsLayout")]
    public class ComplexItemsLayout {
        [Register("currentViewport.Landroid/graphics/Rect;")]
        public Rect currentViewport = new Rect();
        [Register("tempViewport.Landroid/graphics/Rect;")]
        public Rect tempViewport = new Rect();
        [Register("extentSize.Lcom/devexpress/dxlistview/core/DXSize;")]
        public DXSize extentSize = new DXSize(0, 0);
        [Register("isUpdateLocked.Z")]
        public bool isUpdateLocked;
        [Register("spanSizes.[I")]
        public int[] spanSizes = new int[1];

        /// <summary>
        /// The cached rows, in axis order.
        /// </summary>
        public readonly List<LayoutSpanContainer> rows = new List<LayoutSpanContainer>();
        public object appearanceOwner, recycleListener;
        object adapter, owner;
        int spanCount = 1, itemSpacing, spanSpacing, additionalFromStart, additionalFromEnd;
        bool forceSync;
        readonly SparseArray layouts = new SparseArray(), updatedLayouts = new SparseArray();
        readonly Dictionary<int, ItemSizeRange> ranges = new Dictionary<int, ItemSizeRange>();

        object Call(string encodedMember, params object[] arguments) {
            return JavaHost.Call(this, encodedMember, arguments);
        }

        int StartBound(Rect rect) {
            return (int)Call("getStartBound.(Landroid/graphics/Rect;)I", rect);
        }

        int EndBound(Rect rect) {
            return (int)Call("getEndBound.(Landroid/graphics/Rect;)I", rect);
        }

        int Measure(LayoutElement element) {
            return (int)Call("measureElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;I)I", element, Call("getSizeMeasureSpec.(I)I", 0));
        }

        void UpdateExtent(int position, int size, Rect viewport) {
            Call("updateExtentSize.(IIILandroid/graphics/Rect;)V", position, size, itemSpacing, viewport);
        }

        LayoutSpanContainer AddContainer(int position, bool end, int startBound) {
            return (LayoutSpanContainer)Call("addContainerForPositionToCache.(IZI)Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", position, end, startBound);
        }

        void LayoutContainer(LayoutSpanContainer row, Rect viewport) {
            Call("layoutContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;Landroid/graphics/Rect;Z)V", row, viewport, forceSync);
        }

        void RemoveContainer(LayoutSpanContainer row) {
            Call("removeContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;)V", row);
        }

        void RemoveInvisible(Rect viewport) {
            Call("removeInvisibleItems.(Landroid/graphics/Rect;)V", viewport);
        }

        Point OffsetCorrection(int offset) {
            return (Point)Call("calcContentOffsetCorrection.(I)Landroid/graphics/Point;", offset);
        }

        [Register("getAdapter.()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;")]
        public object getAdapter() => adapter;

        [Register("setAdapter.(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V")]
        public void setAdapter(object value) => adapter = value;

        [Register("getOwner.()Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;")]
        public object getOwner() => owner;

        [Register("setOwner.(Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;)V")]
        public void setOwner(object value) => owner = value;

        [Register("setAppearanceOwner.(Lcom/devexpress/dxlistview/IAppearanceOwner;)V")]
        public void setAppearanceOwner(object value) => appearanceOwner = value;

        [Register("setRecycleListener.(Lcom/devexpress/dxlistview/swipes/RecycleListener;)V")]
        public void setRecycleListener(object value) => recycleListener = value;

        [Register("getSpanCount.()I")]
        public int getSpanCount() => spanCount;

        [Register("setSpanCount.(I)V")]
        public void setSpanCount(int value) {
            spanCount = value;
            spanSizes = new int[value];
            Call("clearCachedContainers.()V");
        }

        [Register("updateItemSpacing.(I)V")]
        public void updateItemSpacing(int value) => itemSpacing = value;

        [Register("updateSpanSpacing.(I)V")]
        public void updateSpanSpacing(int value) => spanSpacing = value;

        [Register("setItemSizeRangeByViewType.(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V")]
        public void setItemSizeRangeByViewType(int viewType, ItemSizeRange range) => ranges[viewType] = range;

        [Register("getItemSizeRangeByViewType.(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;")]
        public ItemSizeRange getItemSizeRangeByViewType(int viewType) => ranges.GetValueOrDefault(viewType);

        /// <summary>
        /// A measure spec as Android packs one: none is UNSPECIFIED (0), an exact range EXACTLY, else AT_MOST.
        /// </summary>
        [Register("getSizeMeasureSpec.(I)I")]
        public int getSizeMeasureSpec(int viewType) {
            var range = (ItemSizeRange)Call("getItemSizeRangeByViewType.(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", viewType);
            return range == null ? 0 : (range.min == range.max ? 1 << 30 : 2 << 30) | range.max;
        }

        [Register("applyAdditionalLayoutAreaSize.(IZ)V")]
        public void applyAdditionalLayoutAreaSize(int size, bool toEnd) {
            if (toEnd) {
                additionalFromEnd = size;
            } else {
                additionalFromStart = size;
            }
        }

        [Register("resetAdditionalLayoutAreaSize.()V")]
        public void resetAdditionalLayoutAreaSize() => additionalFromStart = additionalFromEnd = 0;

        [Register("getAdditionalAreaSizeFromStart.()I")]
        public int getAdditionalAreaSizeFromStart() => additionalFromStart;

        [Register("getAdditionalAreaSizeFromEnd.()I")]
        public int getAdditionalAreaSizeFromEnd() => additionalFromEnd;

        [Register("forceSyncLayout.(Z)V")]
        public void forceSyncLayout(bool force) => forceSync = force;

        [Register("getIsForceSyncLayoutRequested.()Z")]
        public bool getIsForceSyncLayoutRequested() => forceSync;

        [Register("updateTempViewPort.(Landroid/graphics/Rect;)V")]
        public void updateTempViewPort(Rect viewport) => tempViewport.Set(viewport);

        [Register("getLayouts.()Landroid/util/SparseArray;")]
        public SparseArray getLayouts() => layouts;

        [Register("getUpdatedLayouts.()Landroid/util/SparseArray;")]
        public SparseArray getUpdatedLayouts() => updatedLayouts;

        /// <summary>
        /// Splits the known size into span sizes (the last one takes the remainder), then measures every cached
        /// row again, each row after the first starting right after the one before, and asks the subclass for the
        /// extent.
        /// </summary>
        [Register("measure.(Landroid/graphics/Rect;)V")]
        public void measure(Rect viewport) {
            currentViewport.Set(viewport);
            int known = (int)Call("getKnownSize.(Landroid/graphics/Rect;)I", viewport);
            int available = known - spanSpacing * (spanCount - 1);
            for (int span = 0; span < spanCount; span++) {
                spanSizes[span] = span < spanCount - 1 ? available / spanCount : available - available / spanCount * (spanCount - 1);
            }
            Call("resetExtentSize.(Landroid/graphics/Rect;)V", viewport);
            for (int i = 0; i < rows.Count; i++) {
                LayoutSpanContainer row = rows[i];
                if (i > 0) {
                    row.start = NextStart(rows[i - 1]);
                }
                row.size = row.elements.Max(Measure);
                UpdateExtent(row.position, row.size, viewport);
            }
            int extent = (int)Call("obtainExtentSize.()I");
            extentSize = new DXSize((int)Call("getMeasureWidth.(II)I", extent, known), (int)Call("getMeasureHeight.(II)I", extent, known));
        }

        /// <summary>
        /// Creates and measures the elements of the row that starts at position, up to the first position that
        /// has no element; the row starts at startBound (end) or ends there.
        /// </summary>
        [Register("addContainerForPositionToCache.(IZI)Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;")]
        public LayoutSpanContainer addContainerForPositionToCache(int position, bool end, int startBound) {
            var elements = new List<LayoutElement>();
            int size = 0;
            for (int span = 0; span < spanCount; span++) {
                var element = (LayoutElement)Call("createElementByIndex.(IIII)Lcom/devexpress/dxlistview/layouts/LayoutElement;", position + span, span, spanCount, spanSizes[span]);
                if (element == null) {
                    break;
                }
                size = Math.Max(size, Measure(element));
                layouts.Items[position + span] = element;
                elements.Add(element);
            }
            if (elements.Count == 0) {
                return null;
            }
            var row = new LayoutSpanContainer(position, end ? startBound : startBound - size, size, elements);
            rows.Insert(end ? rows.Count : 0, row);
            UpdateExtent(position, size, currentViewport);
            return row;
        }

        [Register("layoutContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;Landroid/graphics/Rect;Z)V")]
        public void layoutContainer(LayoutSpanContainer row, Rect viewport, bool force) {
            int cross = 0;
            for (int i = 0; i < row.elements.Count; i++) {
                LayoutElement element = row.elements[i];
                int end = row.start + (int)Call("getDesiredSize.(Lcom/devexpress/dxlistview/layouts/LayoutElement;)I", element);
                Call("layoutElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;IIIIZ)V", element, cross, row.start, cross + spanSizes[i], end, force);
                (element.crossStart, element.start, element.crossEnd, element.end) = (cross, row.start, cross + spanSizes[i], end);
                updatedLayouts.Items[row.position + i] = element;
                cross += spanSizes[i] + spanSpacing;
            }
        }

        [Register("layout.(Landroid/graphics/Rect;)V")]
        public void layout(Rect viewport) {
            currentViewport.Set(viewport);
            Call("updateTempViewPort.(Landroid/graphics/Rect;)V", viewport);
            RemoveInvisible(viewport);
            FillTowardStart(viewport);
            FillTowardEnd(viewport);
            LayoutRows(viewport);
        }

        void FillTowardEnd(Rect viewport) {
            LayoutSpanContainer last = rows.LastOrDefault();
            int position = last == null ? 0 : last.position + spanCount;
            int start = last == null ? StartBound(viewport) : NextStart(last);
            while (start < EndBound(viewport) + additionalFromEnd) {
                LayoutSpanContainer row = AddContainer(position, true, start);
                if (row == null) {
                    return;
                }
                position += spanCount;
                start = NextStart(row);
            }
        }

        /// <summary>
        /// Where the row after this one starts: right after it, itemSpacing apart.
        /// </summary>
        int NextStart(LayoutSpanContainer row) => row.start + row.size + itemSpacing;

        void FillTowardStart(Rect viewport) {
            while (rows.Count > 0 && rows[0].position > 0 && rows[0].start - itemSpacing > StartBound(viewport) - additionalFromStart) {
                if (AddContainer(rows[0].position - spanCount, false, rows[0].start - itemSpacing) == null) {
                    return;
                }
            }
        }

        void LayoutRows(Rect viewport) {
            updatedLayouts.Items.Clear();
            foreach (LayoutSpanContainer row in rows.ToArray()) {
                LayoutContainer(row, viewport);
            }
            forceSync = false;
        }

        [Register("updateItems.()V")]
        public void updateItems() => Call("updateItems.(Z)V", true);

        [Register("updateItems.(Z)V")]
        public void updateItems(bool toEnd) => Call("updateItems.(ZZ)V", toEnd, true);

        [Register("updateItems.(ZZ)V")]
        public void updateItems(bool toEnd, bool allowCalculation) {
            if (isUpdateLocked) {
                return;
            }
            if (allowCalculation) {
                Call("measure.(Landroid/graphics/Rect;)V", currentViewport);
            }
            if (toEnd) {
                FillTowardEnd(currentViewport);
            } else {
                FillTowardStart(currentViewport);
            }
            LayoutRows(currentViewport);
        }

        [Register("removeContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;)V")]
        public void removeContainer(LayoutSpanContainer row) {
            rows.Remove(row);
            for (int i = 0; i < row.elements.Count; i++) {
                layouts.Items.Remove(row.position + i);
                updatedLayouts.Items.Remove(row.position + i);
                if (recycleListener != null) {
                    JavaHost.Call(recycleListener, "onRecycle.(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", row.elements[i]);
                }
            }
        }

        /// <summary>
        /// Drops each row that lies wholly before the start or wholly after the end of the viewport widened by
        /// the additional area sizes.
        /// </summary>
        [Register("removeInvisibleItems.(Landroid/graphics/Rect;)V")]
        public void removeInvisibleItems(Rect viewport) {
            int from = StartBound(viewport) - additionalFromStart, to = EndBound(viewport) + additionalFromEnd;
            foreach (LayoutSpanContainer row in rows.ToArray()) {
                if (row.start + row.size <= from || row.start >= to) {
                    RemoveContainer(row);
                }
            }
        }

        [Register("clearCachedContainers.()V")]
        public void clearCachedContainers() {
            foreach (LayoutSpanContainer row in rows.ToArray()) {
                RemoveContainer(row);
            }
        }

        [Register("clear.()V")]
        public void clear() {
            Call("clearCachedContainers.()V");
            layouts.Items.Clear();
            updatedLayouts.Items.Clear();
        }

        [Register("reset.()V")]
        public void reset() {
            Call("clear.()V");
            Call("resetAdditionalLayoutAreaSize.()V");
            forceSync = false;
            extentSize = new DXSize(0, 0);
            currentViewport.SetEmpty();
            tempViewport.SetEmpty();
        }

        bool Visible(LayoutSpanContainer row) {
            return row.start < EndBound(currentViewport) && row.start + row.size > StartBound(currentViewport);
        }

        [Register("getFirstVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;")]
        public LayoutSpanContainer getFirstVisibleContainer() => rows.FirstOrDefault(Visible);

        [Register("getLastVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;")]
        public LayoutSpanContainer getLastVisibleContainer() => rows.LastOrDefault(Visible);

        [Register("getFirstVisibleItem.()Lcom/devexpress/dxlistview/layouts/LayoutElement;")]
        public LayoutElement getFirstVisibleItem() {
            return ((LayoutSpanContainer)Call("getFirstVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;"))?.elements.First();
        }

        [Register("getLastVisibleItem.()Lcom/devexpress/dxlistview/layouts/LayoutElement;")]
        public LayoutElement getLastVisibleItem() {
            return ((LayoutSpanContainer)Call("getLastVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;"))?.elements.Last();
        }

        [Register("findElementBy.(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;")]
        public LayoutElement findElementBy(Point point) {
            int position = StartBound(new Rect(point.X, point.Y, point.X, point.Y));
            int cross = (int)Call("getKnownSize.(Landroid/graphics/Rect;)I", new Rect(0, 0, point.X, point.Y));
            return rows.SelectMany(row => row.elements).FirstOrDefault(element =>
                element.start <= position && position < element.end && element.crossStart <= cross && cross < element.crossEnd);
        }

        [Register("moveLayoutItems.(Landroid/graphics/Point;Landroid/graphics/Rect;)V")]
        public void moveLayoutItems(Point correction, Rect viewport) {
            int offset = StartBound(new Rect(correction.X, correction.Y, correction.X, correction.Y));
            foreach (LayoutSpanContainer row in rows) {
                row.start += offset;
            }
            currentViewport.Set(viewport);
            foreach (LayoutSpanContainer row in rows.ToArray()) {
                LayoutContainer(row, viewport);
            }
            RemoveInvisible(viewport);
        }

        [Register("calculateCorrection.(I)Landroid/graphics/Point;")]
        public Point calculateCorrection(int minItemSize) {
            LayoutSpanContainer first = rows.FirstOrDefault();
            return OffsetCorrection(first == null ? 0 : first.position / spanCount * (minItemSize + itemSpacing) - first.start);
        }

        [Register("calculateAnchor.(Landroid/graphics/Rect;IZI)Lcom/devexpress/dxlistview/layouts/LayoutAnchor;")]
        public LayoutAnchor calculateAnchor(Rect viewport, int avgItemSize, bool toEnd, int itemCount) {
            int edge = StartBound(viewport) + (toEnd ? (int)Call("getSize.(Landroid/graphics/Rect;)I", viewport) : 0);
            int row = Math.Max(0, edge) / Math.Max(1, avgItemSize + itemSpacing);
            int position = Math.Min(row * spanCount, itemCount - 1);
            return new LayoutAnchor(position - position % spanCount, row * (avgItemSize + itemSpacing));
        }

        [Register("updateLayoutAnchor.(ILandroid/graphics/Rect;I)Landroid/graphics/Point;")]
        public Point updateLayoutAnchor(int position, Rect viewport, int scrollToPosition) {
            int target = scrollToPosition >= 0 ? scrollToPosition : position;
            target -= target % spanCount;
            Call("clearCachedContainers.()V");
            LayoutSpanContainer row = AddContainer(target, true, StartBound(viewport));
            return OffsetCorrection(row == null ? 0 : target / spanCount * (row.size + itemSpacing));
        }

        [Register("viewDidUpdate.(Landroid/view/View;II)V")]
        public void viewDidUpdate(object view, int nodePosition, int index) {
            if (layouts.Items.GetValueOrDefault(index) is LayoutElement element) {
                Measure(element);
                updatedLayouts.Items[index] = element;
            }
        }
    }
}

/*
 * Drives a VerticalLayout through a full pass. Eight heights in two spans with 10 px spacing are
 * measured and laid out in a 300 by 150 viewport, then printed. The layout is then asked for its
 * visible range and for the item under a point. Finally it is scrolled up 80 px while the recycled
 * positions are collected.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using DevExpress.Android.CollectionView;
using DevExpress.Android.CollectionView.Core;

namespace Example {
    /// <summary>
    /// The owner a list view would hand in; the layout only keeps it.
    /// </summary>
    public class ListOwner : Java.Lang.Object, IVirtualScrollLayoutOwner {
    }

    public static class Program {
        public static void Main() {
            var layout = new VerticalLayout(40, 60, 30, 50, 70, 20, 80, 45);
            layout.SpanCount = 2;
            layout.UpdateItemSpacing(10);
            layout.Adapter = new DXAsyncViewAdapter();
            layout.Owner = new ListOwner();

            var viewport = new Rect(0, 0, 300, 150);
            layout.Measure(viewport);
            layout.Layout(viewport);
            Print(layout);
            Console.WriteLine($"first visible: {((ItemElement)layout.FirstVisibleItem).Position}, last visible: {((ItemElement)layout.LastVisibleItem).Position}");
            Console.WriteLine($"at (200, 75): item {((ItemElement)layout.FindElementBy(new Point(200, 75))).Position}");
            // Extent only sums the rows that UpdateExtentSize recorded: rows of 60 and 50 with
            // spacing 10 read as 60 + 50 + 10 = 120.
            layout.Measure(viewport);
            Console.WriteLine($"extent after Measure: {layout.Extent}");

            var recycled = new List<int>();
            // Subscribed before ScrollBy so the elements the scroll drops are caught; the cast
            // holds because the layout hands back the ItemElement objects it created.
            layout.Recycle += (sender, e) => recycled.Add(((ItemElement)e.Element).Position);
            layout.ScrollBy(80, viewport);
            layout.Layout(viewport);
            Console.WriteLine($"scrolled up 80 px, recycled: {string.Join(", ", recycled)}");
            Print(layout);
        }

        static void Print(VerticalLayout layout) {
            for (int i = 0; i < layout.Layouts.Size(); i++) {
                var item = (ItemElement)layout.Layouts.ValueAt(i);
                Console.WriteLine($"item {item.Position} (height {item.Height}): {item.Bounds}");
            }
        }
    }
}

// Stand-in for the few Android types that the binding passes (Rect, Point, SparseArray, View). Each is a managed
// object that is its own Java object, so the Java side of this stand-in uses it directly. Only the members that
// the binding's Java side, the example and the tests call. Not the Android SDK; ../../README.md says what stubs/ is.
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
    public class Rect : Java.Lang.Object {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom) {
            Set(left, top, right, bottom);
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public void Set(int left, int top, int right, int bottom) {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public void Set(Rect src) {
            Set(src.Left, src.Top, src.Right, src.Bottom);
        }

        public void SetEmpty() {
            Set(0, 0, 0, 0);
        }

        public int Width() {
            return Right - Left;
        }

        public int Height() {
            return Bottom - Top;
        }

        public override string ToString() {
            return $"Rect({Left}, {Top} - {Right}, {Bottom})";
        }
    }

    public class Point : Java.Lang.Object {
        public Point(int x, int y) {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }
}

namespace Android.Util {
    /// <summary>
    /// Integer keys in ascending order. The Java side keeps Java objects in it; the managed members give their
    /// managed peers.
    /// </summary>
    public class SparseArray : Java.Lang.Object {
        internal readonly SortedList<int, object> Items = new SortedList<int, object>();

        public int Size() {
            return Items.Count;
        }

        public int KeyAt(int index) {
            return Items.Keys[index];
        }

        public Java.Lang.Object ValueAt(int index) {
            return Peer(Items.Values[index]);
        }

        public Java.Lang.Object Get(int key) {
            return Peer(Items.GetValueOrDefault(key));
        }

        static Java.Lang.Object Peer(object javaObject) {
            return GetObject<Java.Lang.Object>(JavaHost.HandleOf(javaObject), JniHandleOwnership.DoNotTransfer);
        }
    }
}

namespace Android.Views {
    public class View : Java.Lang.Object {
    }
}

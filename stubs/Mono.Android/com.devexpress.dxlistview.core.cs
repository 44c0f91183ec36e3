// Stand-in for the bound Java library's core package: plain C# classes in place of the Java classes that the
// binding names, written from its callers. Not the library; see ../../README.md.
using Android.Runtime;

namespace com.devexpress.dxlistview.core {
    [Register("com/devexpress/dxlistview/core/DXSize")]
    public class DXSize {
        public readonly int width, height;

        internal DXSize(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }

    [Register("com/devexpress/dxlistview/core/DXAsyncViewAdapter")]
    public class DXAsyncViewAdapter {
    }
}

using Android.Runtime;

namespace DevExpress.Android.CollectionView {
    /// <summary>
    /// The owner handed to ComplexItemsLayout.Owner. Any managed Java.Lang.Object that implements
    /// it is its own Java object, and the layout gives that same object back.
    /// </summary>
    [Register("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", DoNotGenerateAcw = true)]
    public interface IVirtualScrollLayoutOwner : IJavaObject {
    }
}

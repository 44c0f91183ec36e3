using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
    /// <summary>
    /// The Java listener interface that ComplexItemsLayout implements. It declares no members, so
    /// nothing calls one through it.
    /// </summary>
    [Register("com/devexpress/dxlistview/core/ItemsViewAdapterListener", DoNotGenerateAcw = true)]
    public interface IItemsViewAdapterListener : IJavaObject {
    }
}

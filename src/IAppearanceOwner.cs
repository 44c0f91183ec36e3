using Android.Runtime;

namespace DevExpress.Android.CollectionView {
    /// <summary>
    /// The appearance owner handed to ComplexItemsLayout.SetAppearanceOwner; the layout only
    /// keeps it.
    /// </summary>
    [Register("com/devexpress/dxlistview/IAppearanceOwner", DoNotGenerateAcw = true)]
    public interface IAppearanceOwner : IJavaObject {
    }
}

using Android.Runtime;
using DevExpress.Android.CollectionView.Layouts;

namespace DevExpress.Android.CollectionView.Swipes {
    /// <summary>
    /// Java calls OnRecycle for each element it drops. The connector names IRecycleListenerInvoker,
    /// because an interface holds no handler of its own.
    /// </summary>
    [Register("com/devexpress/dxlistview/swipes/RecycleListener", DoNotGenerateAcw = true)]
    public interface IRecycleListener : IJavaObject {
        [Register("onRecycle", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetOnRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler:DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker, CollectionView")]
        void OnRecycle(LayoutElement element);
    }
}

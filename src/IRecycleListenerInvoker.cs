using System;
using Android.Runtime;
using DevExpress.Android.CollectionView.Layouts;

namespace DevExpress.Android.CollectionView.Swipes {
    /// <summary>
    /// Holds the connector and n_ handler that IRecycleListener.OnRecycle names, so Java reaches
    /// a managed listener's OnRecycle.
    /// </summary>
    internal static class IRecycleListenerInvoker {
        /// <summary>
        /// The callback delegate is built on first request and cached, as in ComplexItemsLayout.
        /// </summary>
        static Delegate cb_onRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_;

        static Delegate GetOnRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler() {
            if (cb_onRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_ == null) {
                cb_onRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_));
            }
            return cb_onRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        }

        /// <summary>
        /// DoNotTransfer is used because both handles belong to the JNI call frame. The element
        /// handed on is the managed peer of the Java element, the object a subclass created.
        /// </summary>
        static void n_OnRecycle_Lcom_devexpress_dxlistview_layouts_LayoutElement_(IntPtr jnienv, IntPtr native__this, IntPtr native_element) {
            IRecycleListener self = Java.Lang.Object.GetObject<IRecycleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            LayoutElement element = Java.Lang.Object.GetObject<LayoutElement>(native_element, JniHandleOwnership.DoNotTransfer);
            self.OnRecycle(element);
        }
    }
}

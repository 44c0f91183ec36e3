/*
 * Makes a Java layout class for a virtualized items view usable from .NET as an abstract managed
 * peer, with calls flowing both ways. Calls made from C# go through _members, which finds the Java
 * field or method by its name and JNI signature and runs it on this object's Java instance. Calls
 * from Java into members that a managed subclass overrides arrive at the static n_ handlers, which
 * find the managed object with GetSelf and call the C# member, so the override runs. Each
 * Get...Handler builds its callback delegate on first request and caches it in a static cb_ field
 * that all instances share. The Recycle event puts .NET event syntax over SetRecycleListener.
 */
using System;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Swipes;

namespace DevExpress.Android.CollectionView.Layouts {
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw stops the build from emitting a
    /// Java callable wrapper for this abstract type itself, so the existing Java class is its peer.
    /// Managed subclasses still get wrappers of their own, and those wrappers call the n_ handlers
    /// for the members the subclass overrides.
    /// </summary>
    [Register("com/devexpress/dxlistview/layouts/ComplexItemsLayout", DoNotGenerateAcw = true)]
    public abstract class ComplexItemsLayout : Java.Lang.Object, IItemsViewAdapterListener {
        /// <summary>
        /// Holds the JNI class reference and the field and method lookups for the Java class. Every
        /// accessor and wrapper below resolves its target through it with a "name.signature" key. A
        /// typo in one of those strings only shows up at run time, as a failed lookup on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxlistview/layouts/ComplexItemsLayout", typeof(ComplexItemsLayout));

        /// <summary>
        /// One cached callback delegate for each Java method a subclass may override. Each field
        /// starts null and is filled by its Get...Handler the first time the runtime asks for it.
        /// Because the fields are static, the same delegate is reused for every instance and every
        /// later registration.
        /// </summary>
        static Delegate cb_getAdapter;
        static Delegate cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_;
        static Delegate cb_getAdditionalAreaSizeFromEnd;
        static Delegate cb_getAdditionalAreaSizeFromStart;
        static Delegate cb_getFirstVisibleContainer;
        static Delegate cb_getFirstVisibleItem;
        static Delegate cb_getIsForceSyncLayoutRequested;
        static Delegate cb_getLastVisibleContainer;
        static Delegate cb_getLastVisibleItem;
        static Delegate cb_getLayouts;
        static Delegate cb_getOwner;
        static Delegate cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_;
        static Delegate cb_getSpanCount;
        static Delegate cb_setSpanCount_I;
        static Delegate cb_getUpdatedLayouts;
        static Delegate cb_addContainerForPositionToCache_IZI;
        static Delegate cb_applyAdditionalLayoutAreaSize_IZ;
        static Delegate cb_calcContentOffsetCorrection_I;
        static Delegate cb_calculateAnchor_Landroid_graphics_Rect_IZI;
        static Delegate cb_calculateCorrection_I;
        static Delegate cb_clear;
        static Delegate cb_clearCachedContainers;
        static Delegate cb_createElementByIndex_IIII;
        static Delegate cb_findElementBy_Landroid_graphics_Point_;
        static Delegate cb_forceSyncLayout_Z;
        static Delegate cb_getDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        static Delegate cb_getEndBound_Landroid_graphics_Rect_;
        static Delegate cb_getItemSizeRangeByViewType_I;
        static Delegate cb_getKnownSize_Landroid_graphics_Rect_;
        static Delegate cb_getMeasureHeight_II;
        static Delegate cb_getMeasureWidth_II;
        static Delegate cb_getSize_Landroid_graphics_Rect_;
        static Delegate cb_getSizeMeasureSpec_I;
        static Delegate cb_getStartBound_Landroid_graphics_Rect_;
        static Delegate cb_layout_Landroid_graphics_Rect_;
        static Delegate cb_layoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z;
        static Delegate cb_layoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ;
        static Delegate cb_measure_Landroid_graphics_Rect_;
        static Delegate cb_measureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I;
        static Delegate cb_moveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_;
        static Delegate cb_obtainExtentSize;
        static Delegate cb_removeContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_;
        static Delegate cb_removeInvisibleItems_Landroid_graphics_Rect_;
        static Delegate cb_reset;
        static Delegate cb_resetAdditionalLayoutAreaSize;
        static Delegate cb_resetExtentSize_Landroid_graphics_Rect_;
        static Delegate cb_setAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_;
        static Delegate cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_;
        static Delegate cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_;
        static Delegate cb_updateExtentSize_IIILandroid_graphics_Rect_;
        static Delegate cb_updateItemSpacing_I;
        static Delegate cb_updateItems;
        static Delegate cb_updateItems_Z;
        static Delegate cb_updateItems_ZZ;
        static Delegate cb_updateLayoutAnchor_ILandroid_graphics_Rect_I;
        static Delegate cb_updateSpanSpacing_I;
        static Delegate cb_updateTempViewPort_Landroid_graphics_Rect_;
        static Delegate cb_viewDidUpdate_Landroid_view_View_II;

        /// <summary>
        /// Weak reference to the implementor object that backs the Recycle event. Because it is
        /// weak, it does not keep the implementor alive by itself. EventHelper reads and replaces
        /// it through the ref argument as handlers are added and removed.
        /// </summary>
        WeakReference weak_implementor_SetRecycleListener;

        /// <summary>
        /// Abstract hook that subclasses implement; it takes one int and returns a Point. Java
        /// reaches it only through n_CalcContentOffsetCorrection_I, named by the third Register
        /// argument, which hands the Point back to Java as a local reference.
        /// </summary>
        [Register("calcContentOffsetCorrection", "(I)Landroid/graphics/Point;", "GetCalcContentOffsetCorrection_IHandler")]
        protected abstract global::Android.Graphics.Point CalcContentOffsetCorrection(int p0);

        /// <summary>
        /// Abstract factory hook taking four ints. Java calls it through
        /// n_CreateElementByIndex_IIII, and the LayoutElement the override returns goes back to
        /// Java as a new local reference.
        /// </summary>
        [Register("createElementByIndex", "(IIII)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetCreateElementByIndex_IIIIHandler")]
        protected abstract LayoutElement CreateElementByIndex(int p0, int p1, int p2, int p3);

        /// <summary>
        /// Abstract hook that turns an element into an int. The element arrives from Java wrapped
        /// with DoNotTransfer, so the override must not dispose its handle or keep it past the call
        /// on the assumption that it owns it.
        /// </summary>
        [Register("getDesiredSize", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)I", "GetGetDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler")]
        protected abstract int GetDesiredSize(LayoutElement p0);

        /// <summary>
        /// Abstract hook mapping a Rect to an int. The Rect wrapper that
        /// n_GetEndBound_Landroid_graphics_Rect_ builds refers to Java's own object, so writing to
        /// it changes the caller's rectangle.
        /// </summary>
        [Register("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetEndBound(global::Android.Graphics.Rect p0);

        /// <summary>
        /// Abstract Rect-to-int hook. It is wired the same way as the other bound hooks, through
        /// n_GetKnownSize_Landroid_graphics_Rect_, and the int goes back to Java unchanged.
        /// </summary>
        [Register("getKnownSize", "(Landroid/graphics/Rect;)I", "GetGetKnownSize_Landroid_graphics_Rect_Handler")]
        protected abstract int GetKnownSize(global::Android.Graphics.Rect p0);

        /// <summary>
        /// Public abstract, unlike most hooks here, so outside code can call it directly. From C#
        /// the call goes straight to the subclass, and from Java it goes through
        /// n_GetMeasureHeight_II. Both ints and the result are plain values with no handles to
        /// manage.
        /// </summary>
        [Register("getMeasureHeight", "(II)I", "GetGetMeasureHeight_IIHandler")]
        public abstract int GetMeasureHeight(int p0, int p1);

        /// <summary>
        /// The width counterpart of GetMeasureHeight, also public abstract. It takes two ints and
        /// returns one, and Java reaches it through n_GetMeasureWidth_II.
        /// </summary>
        [Register("getMeasureWidth", "(II)I", "GetGetMeasureWidth_IIHandler")]
        public abstract int GetMeasureWidth(int p0, int p1);

        /// <summary>
        /// Abstract Rect-to-int hook, called from Java via n_GetSize_Landroid_graphics_Rect_.
        /// </summary>
        [Register("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
        protected abstract int GetSize(global::Android.Graphics.Rect p0);

        /// <summary>
        /// Abstract Rect-to-int hook, called from Java via n_GetStartBound_Landroid_graphics_Rect_.
        /// </summary>
        [Register("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetStartBound(global::Android.Graphics.Rect p0);

        /// <summary>
        /// Abstract void hook that takes an element, four ints and a bool. Inside this class the
        /// name LayoutElement in a type position, as for p0, still resolves to the element type,
        /// while in a call it resolves to this method.
        /// </summary>
        [Register("layoutElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;IIIIZ)V", "GetLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZHandler")]
        protected abstract void LayoutElement(LayoutElement p0, int p1, int p2, int p3, int p4, bool p5);

        /// <summary>
        /// Abstract hook that takes an element and an int and returns an int. Java calls it through
        /// n_MeasureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I.
        /// </summary>
        [Register("measureElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;I)I", "GetMeasureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IHandler")]
        protected abstract int MeasureElement(LayoutElement p0, int p1);

        /// <summary>
        /// Abstract hook with no arguments that returns an int, called from Java through
        /// n_ObtainExtentSize.
        /// </summary>
        [Register("obtainExtentSize", "()I", "GetObtainExtentSizeHandler")]
        protected abstract int ObtainExtentSize();

        /// <summary>
        /// Abstract void hook taking a Rect, called from Java through
        /// n_ResetExtentSize_Landroid_graphics_Rect_.
        /// </summary>
        [Register("resetExtentSize", "(Landroid/graphics/Rect;)V", "GetResetExtentSize_Landroid_graphics_Rect_Handler")]
        protected abstract void ResetExtentSize(global::Android.Graphics.Rect p0);

        /// <summary>
        /// Abstract void hook taking three ints and a Rect. Only the Rect needs wrapping in
        /// n_UpdateExtentSize_IIILandroid_graphics_Rect_; the ints pass straight through.
        /// </summary>
        [Register("updateExtentSize", "(IIILandroid/graphics/Rect;)V", "GetUpdateExtentSize_IIILandroid_graphics_Rect_Handler")]
        protected abstract void UpdateExtentSize(int p0, int p1, int p2, global::Android.Graphics.Rect p3);

        /// <summary>
        /// Reads and writes the Java field directly rather than through any Java getter or setter,
        /// so no Java logic runs on access. The getter returns a wrapper around the very Rect held
        /// in the field, so mutating it mutates the layout's state.
        /// </summary>
        [Register("currentViewport")]
        public global::Android.Graphics.Rect CurrentViewport {
            get {
                // TransferLocalRef gives the local reference returned by GetObjectValue to the
                // wrapper, which then owns it and releases it.
                return GetObject<global::Android.Graphics.Rect>(_members.InstanceFields.GetObjectValue("currentViewport.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A temporary local reference is made only for the SetValue call. Once stored, the
                // Java field keeps the object reachable on its own, so the temporary is deleted in
                // finally even if SetValue throws.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("currentViewport.Landroid/graphics/Rect;", this, new JniObjectReference(handle));
                } finally {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Direct access to the Java extentSize field of type DXSize, with the same reference
        /// handling as CurrentViewport. The getter yields the stored object itself, not a snapshot.
        /// </summary>
        [Register("extentSize")]
        public DXSize ExtentSize {
            get {
                return GetObject<DXSize>(_members.InstanceFields.GetObjectValue("extentSize.Lcom/devexpress/dxlistview/core/DXSize;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("extentSize.Lcom/devexpress/dxlistview/core/DXSize;", this, new JniObjectReference(handle));
                } finally {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Direct boolean field access. "Z" is the JNI code for boolean, and a primitive needs no
        /// reference creation or cleanup.
        /// </summary>
        [Register("isUpdateLocked")]
        public bool IsUpdateLocked {
            get {
                return _members.InstanceFields.GetBooleanValue("isUpdateLocked.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("isUpdateLocked.Z", this, value);
            }
        }

        /// <summary>
        /// Direct access to the Java int array field; "[I" is the JNI signature for int[]. The
        /// setter builds a Java int array from the given list and stores it, then drops its
        /// temporary local reference in finally.
        /// </summary>
        [Register("spanSizes")]
        protected System.Collections.Generic.IList<int> SpanSizes {
            get {
                return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("spanSizes.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr handle = JavaArray<int>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("spanSizes.[I", this, new JniObjectReference(handle));
                } finally {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Protected direct access to the Java tempViewport field, handled exactly like
        /// CurrentViewport. UpdateTempViewPort further down is the Java method that works with the
        /// same name.
        /// </summary>
        [Register("tempViewport")]
        protected global::Android.Graphics.Rect TempViewport {
            get {
                return GetObject<global::Android.Graphics.Rect>(_members.InstanceFields.GetObjectValue("tempViewport.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("tempViewport.Landroid/graphics/Rect;", this, new JniObjectReference(handle));
                } finally {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the peer type held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. transfer states whether
        /// this wrapper takes over javaReference or leaves it with the caller.
        /// </summary>
        protected ComplexItemsLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        protected unsafe ComplexItemsLayout() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // The handle is already set when Java constructed the object first and the runtime
            // then created this managed peer for it. Making another Java instance at that point
            // would pair this object with a second Java object.
            if (Handle != IntPtr.Zero) {
                return;
            }
            // Passing GetType() instead of this class makes a managed subclass get an instance of
            // its own Java wrapper class, whose overridden methods call back into C#. The class is
            // abstract, so GetType() is always a subclass here.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so
            // callbacks made during that constructor can already find this managed object.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Maps the Java this reference passed to a callback back to its managed peer.
        /// DoNotTransfer is used because that reference belongs to the JNI call frame, and the
        /// wrapper must not release it.
        /// </summary>
        static ComplexItemsLayout GetSelf(IntPtr jnienv, IntPtr native__this) {
            return GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Named as the connector in the Register attribute on Adapter's getter. The runtime calls
        /// it when registering a subclass that overrides Adapter; it builds the delegate on the
        /// first request and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetAdapterHandler() {
            if (cb_getAdapter == null) {
                cb_getAdapter = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdapter));
            }
            return cb_getAdapter;
        }

        /// <summary>
        /// Runs when Java calls getAdapter on an instance whose managed class overrides Adapter.
        /// The managed result is turned into a new local reference, which becomes the JNI return
        /// value.
        /// </summary>
        static IntPtr n_GetAdapter(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).Adapter);
        }

        /// <summary>
        /// Connector for Adapter's setter. It caches a delegate that takes one object argument and
        /// returns nothing.
        /// </summary>
        static Delegate GetSetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_Handler() {
            if (cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_ == null) {
                cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_));
            }
            return cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_;
        }

        /// <summary>
        /// Wraps the incoming adapter without taking ownership and assigns it through the virtual
        /// property, so the subclass's setter override is what runs.
        /// </summary>
        static void n_SetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_adapter) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            DXAsyncViewAdapter adapter = GetObject<DXAsyncViewAdapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
            self.Adapter = adapter;
        }

        /// <summary>
        /// Virtual, so subclasses may override either accessor; the Register attribute on each
        /// accessor names its own Java method and connector. Without an override, both accessors
        /// call straight into Java.
        /// </summary>
        public virtual unsafe DXAsyncViewAdapter Adapter {
            [Register("getAdapter", "()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;", "GetGetAdapterHandler")]
            get {
                // The returned adapter comes from the Java getter on each read, so it reflects
                // whatever the Java side currently holds.
                return GetObject<DXAsyncViewAdapter>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAdapter.()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAdapter", "(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V", "GetSetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_Handler")]
            set {
                // value == null is sent as a Java null. GC.KeepAlive in finally keeps the managed
                // wrapper alive until the call returns, because args holds only its raw handle.
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setAdapter.(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V", this, args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Connector for the read-only AdditionalAreaSizeFromEnd. It caches a delegate with no
        /// arguments that returns an int.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromEndHandler() {
            if (cb_getAdditionalAreaSizeFromEnd == null) {
                cb_getAdditionalAreaSizeFromEnd = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAdditionalAreaSizeFromEnd));
            }
            return cb_getAdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// Returns the override's int to Java as-is; primitives need no handle conversion.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromEnd(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).AdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// Read-only virtual property whose value comes from the Java getter on every read; no
        /// result is kept on the managed side.
        /// </summary>
        public virtual unsafe int AdditionalAreaSizeFromEnd {
            [Register("getAdditionalAreaSizeFromEnd", "()I", "GetGetAdditionalAreaSizeFromEndHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getAdditionalAreaSizeFromEnd.()I", this, null);
            }
        }

        /// <summary>
        /// Connector for AdditionalAreaSizeFromStart, the start-side counterpart of the property
        /// above.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromStartHandler() {
            if (cb_getAdditionalAreaSizeFromStart == null) {
                cb_getAdditionalAreaSizeFromStart = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAdditionalAreaSizeFromStart));
            }
            return cb_getAdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Java-to-managed bridge for the start-side area size, returning the override's int
        /// unchanged.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromStart(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).AdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Read-only; each read calls the Java getter again.
        /// </summary>
        public virtual unsafe int AdditionalAreaSizeFromStart {
            [Register("getAdditionalAreaSizeFromStart", "()I", "GetGetAdditionalAreaSizeFromStartHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getAdditionalAreaSizeFromStart.()I", this, null);
            }
        }

        /// <summary>
        /// Connector for FirstVisibleContainer, caching a delegate that returns an object handle.
        /// </summary>
        static Delegate GetGetFirstVisibleContainerHandler() {
            if (cb_getFirstVisibleContainer == null) {
                cb_getFirstVisibleContainer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFirstVisibleContainer));
            }
            return cb_getFirstVisibleContainer;
        }

        /// <summary>
        /// Converts the override's LayoutSpanContainer into a local reference for Java.
        /// </summary>
        static IntPtr n_GetFirstVisibleContainer(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).FirstVisibleContainer);
        }

        /// <summary>
        /// Read-only virtual property. The Java getter's result is wrapped with TransferLocalRef,
        /// so the wrapper owns that reference.
        /// </summary>
        public virtual unsafe LayoutSpanContainer FirstVisibleContainer {
            [Register("getFirstVisibleContainer", "()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", "GetGetFirstVisibleContainerHandler")]
            get {
                return GetObject<LayoutSpanContainer>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirstVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for FirstVisibleItem.
        /// </summary>
        static Delegate GetGetFirstVisibleItemHandler() {
            if (cb_getFirstVisibleItem == null) {
                cb_getFirstVisibleItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFirstVisibleItem));
            }
            return cb_getFirstVisibleItem;
        }

        /// <summary>
        /// Returns the override's first visible LayoutElement to Java as a local reference.
        /// </summary>
        static IntPtr n_GetFirstVisibleItem(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).FirstVisibleItem);
        }

        /// <summary>
        /// Read-only; every read is a fresh Java call, so the value follows the layout's current
        /// state.
        /// </summary>
        public virtual unsafe LayoutElement FirstVisibleItem {
            [Register("getFirstVisibleItem", "()Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetGetFirstVisibleItemHandler")]
            get {
                return GetObject<LayoutElement>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirstVisibleItem.()Lcom/devexpress/dxlistview/layouts/LayoutElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for IsForceSyncLayoutRequested, caching a delegate that returns a boolean.
        /// </summary>
        static Delegate GetGetIsForceSyncLayoutRequestedHandler() {
            if (cb_getIsForceSyncLayoutRequested == null) {
                cb_getIsForceSyncLayoutRequested = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetIsForceSyncLayoutRequested));
            }
            return cb_getIsForceSyncLayoutRequested;
        }

        /// <summary>
        /// Returns the override's bool to Java with no conversion.
        /// </summary>
        static bool n_GetIsForceSyncLayoutRequested(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).IsForceSyncLayoutRequested;
        }

        /// <summary>
        /// The Java getter for this property is getIsForceSyncLayoutRequested, so its JNI key
        /// differs from the C# name's usual get-prefix pattern. Keep the string in sync with the
        /// Java method, not with the property name.
        /// </summary>
        public virtual unsafe bool IsForceSyncLayoutRequested {
            [Register("getIsForceSyncLayoutRequested", "()Z", "GetGetIsForceSyncLayoutRequestedHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getIsForceSyncLayoutRequested.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for LastVisibleContainer.
        /// </summary>
        static Delegate GetGetLastVisibleContainerHandler() {
            if (cb_getLastVisibleContainer == null) {
                cb_getLastVisibleContainer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastVisibleContainer));
            }
            return cb_getLastVisibleContainer;
        }

        /// <summary>
        /// Bridges a Java getLastVisibleContainer call to the managed override and returns the
        /// container as a local reference.
        /// </summary>
        static IntPtr n_GetLastVisibleContainer(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).LastVisibleContainer);
        }

        /// <summary>
        /// Read-only counterpart of FirstVisibleContainer for the last visible span container.
        /// </summary>
        public virtual unsafe LayoutSpanContainer LastVisibleContainer {
            [Register("getLastVisibleContainer", "()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", "GetGetLastVisibleContainerHandler")]
            get {
                return GetObject<LayoutSpanContainer>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLastVisibleContainer.()Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for LastVisibleItem.
        /// </summary>
        static Delegate GetGetLastVisibleItemHandler() {
            if (cb_getLastVisibleItem == null) {
                cb_getLastVisibleItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastVisibleItem));
            }
            return cb_getLastVisibleItem;
        }

        /// <summary>
        /// Bridges a Java getLastVisibleItem call to the override.
        /// </summary>
        static IntPtr n_GetLastVisibleItem(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).LastVisibleItem);
        }

        /// <summary>
        /// Read-only; it wraps the LayoutElement returned by Java.
        /// </summary>
        public virtual unsafe LayoutElement LastVisibleItem {
            [Register("getLastVisibleItem", "()Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetGetLastVisibleItemHandler")]
            get {
                return GetObject<LayoutElement>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLastVisibleItem.()Lcom/devexpress/dxlistview/layouts/LayoutElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for Layouts.
        /// </summary>
        static Delegate GetGetLayoutsHandler() {
            if (cb_getLayouts == null) {
                cb_getLayouts = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLayouts));
            }
            return cb_getLayouts;
        }

        /// <summary>
        /// Returns the override's SparseArray to Java as a local reference.
        /// </summary>
        static IntPtr n_GetLayouts(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).Layouts);
        }

        /// <summary>
        /// Exposed as the untyped Android.Util.SparseArray, so callers have to cast the elements
        /// they read from it.
        /// </summary>
        public virtual unsafe global::Android.Util.SparseArray Layouts {
            [Register("getLayouts", "()Landroid/util/SparseArray;", "GetGetLayoutsHandler")]
            get {
                return GetObject<global::Android.Util.SparseArray>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLayouts.()Landroid/util/SparseArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for Owner's getter.
        /// </summary>
        static Delegate GetGetOwnerHandler() {
            if (cb_getOwner == null) {
                cb_getOwner = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOwner));
            }
            return cb_getOwner;
        }

        /// <summary>
        /// Bridges a Java getOwner call to the managed override and returns the owner as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetOwner(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).Owner);
        }

        /// <summary>
        /// Connector for Owner's setter, taking one object argument.
        /// </summary>
        static Delegate GetSetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_Handler() {
            if (cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_ == null) {
                cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_));
            }
            return cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_;
        }

        /// <summary>
        /// Wraps the incoming owner interface without ownership, then assigns it through the
        /// virtual setter.
        /// </summary>
        static void n_SetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_(IntPtr jnienv, IntPtr native__this, IntPtr native_owner) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            IVirtualScrollLayoutOwner owner = GetObject<IVirtualScrollLayoutOwner>(native_owner, JniHandleOwnership.DoNotTransfer);
            self.Owner = owner;
        }

        /// <summary>
        /// Virtual read-write property typed as an interface. The setter uses value.Handle, so the
        /// object assigned must be a Java peer.
        /// </summary>
        public virtual unsafe IVirtualScrollLayoutOwner Owner {
            [Register("getOwner", "()Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;", "GetGetOwnerHandler")]
            get {
                return GetObject<IVirtualScrollLayoutOwner>(_members.InstanceMethods.InvokeVirtualObjectMethod("getOwner.()Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOwner", "(Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;)V", "GetSetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_Handler")]
            set {
                try {
                    // A null owner is sent as Java null, and KeepAlive protects the wrapper until
                    // the Java call returns.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setOwner.(Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;)V", this, args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Connector for SpanCount's getter.
        /// </summary>
        static Delegate GetGetSpanCountHandler() {
            if (cb_getSpanCount == null) {
                cb_getSpanCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSpanCount));
            }
            return cb_getSpanCount;
        }

        /// <summary>
        /// Returns the override's span count to Java as an int.
        /// </summary>
        static int n_GetSpanCount(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).SpanCount;
        }

        /// <summary>
        /// Connector for SpanCount's setter, caching a delegate that takes one int.
        /// </summary>
        static Delegate GetSetSpanCount_IHandler() {
            if (cb_setSpanCount_I == null) {
                cb_setSpanCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetSpanCount_I));
            }
            return cb_setSpanCount_I;
        }

        /// <summary>
        /// Forwards Java's setSpanCount argument to the virtual setter so an override sees it.
        /// </summary>
        static void n_SetSpanCount_I(IntPtr jnienv, IntPtr native__this, int spanCount) {
            GetSelf(jnienv, native__this).SpanCount = spanCount;
        }

        /// <summary>
        /// Virtual int property backed by the Java getter and setter. Any range checks belong to
        /// the Java method or to an override; the managed wrapper passes the value through
        /// unchecked.
        /// </summary>
        public virtual unsafe int SpanCount {
            [Register("getSpanCount", "()I", "GetGetSpanCountHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSpanCount.()I", this, null);
            }
            [Register("setSpanCount", "(I)V", "GetSetSpanCount_IHandler")]
            set {
                // Only a primitive goes across, so no GC.KeepAlive or try/finally is needed,
                // unlike the object-taking setters.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSpanCount.(I)V", this, args);
            }
        }

        /// <summary>
        /// Connector for the protected UpdatedLayouts.
        /// </summary>
        static Delegate GetGetUpdatedLayoutsHandler() {
            if (cb_getUpdatedLayouts == null) {
                cb_getUpdatedLayouts = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUpdatedLayouts));
            }
            return cb_getUpdatedLayouts;
        }

        /// <summary>
        /// Bridges getUpdatedLayouts from Java to the override and returns the array as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetUpdatedLayouts(IntPtr jnienv, IntPtr native__this) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).UpdatedLayouts);
        }

        /// <summary>
        /// Protected and read-only; it returns an untyped SparseArray just as Layouts does.
        /// </summary>
        protected virtual unsafe global::Android.Util.SparseArray UpdatedLayouts {
            [Register("getUpdatedLayouts", "()Landroid/util/SparseArray;", "GetGetUpdatedLayoutsHandler")]
            get {
                return GetObject<global::Android.Util.SparseArray>(_members.InstanceMethods.InvokeVirtualObjectMethod("getUpdatedLayouts.()Landroid/util/SparseArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for AddContainerForPositionToCache, caching a delegate that takes an int, a
        /// bool and an int and returns an object.
        /// </summary>
        static Delegate GetAddContainerForPositionToCache_IZIHandler() {
            if (cb_addContainerForPositionToCache_IZI == null) {
                cb_addContainerForPositionToCache_IZI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZI_L(n_AddContainerForPositionToCache_IZI));
            }
            return cb_addContainerForPositionToCache_IZI;
        }

        /// <summary>
        /// Passes position, end and startBound unchanged to the override and returns the resulting
        /// container to Java as a local reference.
        /// </summary>
        static IntPtr n_AddContainerForPositionToCache_IZI(IntPtr jnienv, IntPtr native__this, int position, bool end, int startBound) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).AddContainerForPositionToCache(position, end, startBound));
        }

        /// <summary>
        /// Calls the Java method with position, end and startBound in that order, matching the
        /// "(IZI)" signature. Changing the argument order would break the call even though it would
        /// still compile.
        /// </summary>
        [Register("addContainerForPositionToCache", "(IZI)Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", "GetAddContainerForPositionToCache_IZIHandler")]
        public virtual unsafe LayoutSpanContainer AddContainerForPositionToCache(int position, bool end, int startBound) {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(position);
            args[1] = new JniArgumentValue(end);
            args[2] = new JniArgumentValue(startBound);
            return GetObject<LayoutSpanContainer>(_members.InstanceMethods.InvokeVirtualObjectMethod("addContainerForPositionToCache.(IZI)Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for ApplyAdditionalLayoutAreaSize.
        /// </summary>
        static Delegate GetApplyAdditionalLayoutAreaSize_IZHandler() {
            if (cb_applyAdditionalLayoutAreaSize_IZ == null) {
                cb_applyAdditionalLayoutAreaSize_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_ApplyAdditionalLayoutAreaSize_IZ));
            }
            return cb_applyAdditionalLayoutAreaSize_IZ;
        }

        /// <summary>
        /// Forwards size and toEnd from Java to the virtual method.
        /// </summary>
        static void n_ApplyAdditionalLayoutAreaSize_IZ(IntPtr jnienv, IntPtr native__this, int size, bool toEnd) {
            GetSelf(jnienv, native__this).ApplyAdditionalLayoutAreaSize(size, toEnd);
        }

        /// <summary>
        /// Void Java call with an int and a bool; argument order follows "(IZ)".
        /// </summary>
        [Register("applyAdditionalLayoutAreaSize", "(IZ)V", "GetApplyAdditionalLayoutAreaSize_IZHandler")]
        public virtual unsafe void ApplyAdditionalLayoutAreaSize(int size, bool toEnd) {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(size);
            args[1] = new JniArgumentValue(toEnd);
            _members.InstanceMethods.InvokeVirtualVoidMethod("applyAdditionalLayoutAreaSize.(IZ)V", this, args);
        }

        /// <summary>
        /// Connector for the abstract CalcContentOffsetCorrection. There is no managed-to-Java
        /// wrapper for this member: being abstract, a C# call goes straight to the subclass.
        /// </summary>
        static Delegate GetCalcContentOffsetCorrection_IHandler() {
            if (cb_calcContentOffsetCorrection_I == null) {
                cb_calcContentOffsetCorrection_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_CalcContentOffsetCorrection_I));
            }
            return cb_calcContentOffsetCorrection_I;
        }

        /// <summary>
        /// Returns the subclass's Point to Java as a new local reference.
        /// </summary>
        static IntPtr n_CalcContentOffsetCorrection_I(IntPtr jnienv, IntPtr native__this, int p0) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).CalcContentOffsetCorrection(p0));
        }

        /// <summary>
        /// Connector for CalculateAnchor, caching a delegate that takes an object, an int, a bool
        /// and an int and returns an object.
        /// </summary>
        static Delegate GetCalculateAnchor_Landroid_graphics_Rect_IZIHandler() {
            if (cb_calculateAnchor_Landroid_graphics_Rect_IZI == null) {
                cb_calculateAnchor_Landroid_graphics_Rect_IZI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIZI_L(n_CalculateAnchor_Landroid_graphics_Rect_IZI));
            }
            return cb_calculateAnchor_Landroid_graphics_Rect_IZI;
        }

        /// <summary>
        /// Wraps viewPort without ownership, passes all four arguments to the virtual method, and
        /// returns the LayoutAnchor as a local reference.
        /// </summary>
        static IntPtr n_CalculateAnchor_Landroid_graphics_Rect_IZI(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int avgItemSize, bool isScrollingToEnd, int itemCount) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewPort = GetObject<global::Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CalculateAnchor(viewPort, avgItemSize, isScrollingToEnd, itemCount));
        }

        /// <summary>
        /// Protected virtual. Only viewPort needs KeepAlive, since avgItemSize, isScrollingToEnd
        /// and itemCount are primitives copied into args.
        /// </summary>
        [Register("calculateAnchor", "(Landroid/graphics/Rect;IZI)Lcom/devexpress/dxlistview/layouts/LayoutAnchor;", "GetCalculateAnchor_Landroid_graphics_Rect_IZIHandler")]
        protected virtual unsafe LayoutAnchor CalculateAnchor(global::Android.Graphics.Rect viewPort, int avgItemSize, bool isScrollingToEnd, int itemCount) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                args[1] = new JniArgumentValue(avgItemSize);
                args[2] = new JniArgumentValue(isScrollingToEnd);
                args[3] = new JniArgumentValue(itemCount);
                // The result handle is held in a local first so the wrapper below can take it over
                // with TransferLocalRef inside the same try.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("calculateAnchor.(Landroid/graphics/Rect;IZI)Lcom/devexpress/dxlistview/layouts/LayoutAnchor;", this, args);
                return GetObject<LayoutAnchor>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Connector for CalculateCorrection.
        /// </summary>
        static Delegate GetCalculateCorrection_IHandler() {
            if (cb_calculateCorrection_I == null) {
                cb_calculateCorrection_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_CalculateCorrection_I));
            }
            return cb_calculateCorrection_I;
        }

        /// <summary>
        /// Passes minItemSize to the override and returns its Point to Java.
        /// </summary>
        static IntPtr n_CalculateCorrection_I(IntPtr jnienv, IntPtr native__this, int minItemSize) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).CalculateCorrection(minItemSize));
        }

        /// <summary>
        /// Protected virtual. The Java method returns a Point, which is wrapped and owned by the
        /// returned object.
        /// </summary>
        [Register("calculateCorrection", "(I)Landroid/graphics/Point;", "GetCalculateCorrection_IHandler")]
        protected virtual unsafe global::Android.Graphics.Point CalculateCorrection(int minItemSize) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(minItemSize);
            return GetObject<global::Android.Graphics.Point>(_members.InstanceMethods.InvokeVirtualObjectMethod("calculateCorrection.(I)Landroid/graphics/Point;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for Clear.
        /// </summary>
        static Delegate GetClearHandler() {
            if (cb_clear == null) {
                cb_clear = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Clear));
            }
            return cb_clear;
        }

        /// <summary>
        /// Bridges Java's clear() to the virtual Clear so an override runs.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this) {
            GetSelf(jnienv, native__this).Clear();
        }

        /// <summary>
        /// Calls the Java clear with no arguments.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clear.()V", this, null);
        }

        /// <summary>
        /// Connector for ClearCachedContainers.
        /// </summary>
        static Delegate GetClearCachedContainersHandler() {
            if (cb_clearCachedContainers == null) {
                cb_clearCachedContainers = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearCachedContainers));
            }
            return cb_clearCachedContainers;
        }

        /// <summary>
        /// Bridges Java's clearCachedContainers() to the override.
        /// </summary>
        static void n_ClearCachedContainers(IntPtr jnienv, IntPtr native__this) {
            GetSelf(jnienv, native__this).ClearCachedContainers();
        }

        /// <summary>
        /// Calls the Java method with no arguments; any cache changes happen on the Java side.
        /// </summary>
        [Register("clearCachedContainers", "()V", "GetClearCachedContainersHandler")]
        public virtual unsafe void ClearCachedContainers() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearCachedContainers.()V", this, null);
        }

        /// <summary>
        /// Connector for the abstract CreateElementByIndex, caching a delegate that takes four ints
        /// and returns an object.
        /// </summary>
        static Delegate GetCreateElementByIndex_IIIIHandler() {
            if (cb_createElementByIndex_IIII == null) {
                cb_createElementByIndex_IIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIII_L(n_CreateElementByIndex_IIII));
            }
            return cb_createElementByIndex_IIII;
        }

        /// <summary>
        /// Passes the four ints in their order to the subclass and returns the element to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_CreateElementByIndex_IIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).CreateElementByIndex(p0, p1, p2, p3));
        }

        /// <summary>
        /// Connector for FindElementBy.
        /// </summary>
        static Delegate GetFindElementBy_Landroid_graphics_Point_Handler() {
            if (cb_findElementBy_Landroid_graphics_Point_ == null) {
                cb_findElementBy_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_FindElementBy_Landroid_graphics_Point_));
            }
            return cb_findElementBy_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps the incoming Point without ownership before calling the virtual lookup.
        /// </summary>
        static IntPtr n_FindElementBy_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_point) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Point point = GetObject<global::Android.Graphics.Point>(native_point, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.FindElementBy(point));
        }

        /// <summary>
        /// Looks up an element from a Point on the Java side. The result handle is taken over by
        /// the returned wrapper, and the Point is kept alive until the call ends.
        /// </summary>
        [Register("findElementBy", "(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetFindElementBy_Landroid_graphics_Point_Handler")]
        public virtual unsafe LayoutElement FindElementBy(global::Android.Graphics.Point point) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("findElementBy.(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", this, args);
                return GetObject<LayoutElement>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(point);
            }
        }

        /// <summary>
        /// Connector for ForceSyncLayout.
        /// </summary>
        static Delegate GetForceSyncLayout_ZHandler() {
            if (cb_forceSyncLayout_Z == null) {
                cb_forceSyncLayout_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_ForceSyncLayout_Z));
            }
            return cb_forceSyncLayout_Z;
        }

        /// <summary>
        /// Forwards the force flag from Java to the virtual method.
        /// </summary>
        static void n_ForceSyncLayout_Z(IntPtr jnienv, IntPtr native__this, bool force) {
            GetSelf(jnienv, native__this).ForceSyncLayout(force);
        }

        /// <summary>
        /// Void Java call with one boolean argument.
        /// </summary>
        [Register("forceSyncLayout", "(Z)V", "GetForceSyncLayout_ZHandler")]
        public virtual unsafe void ForceSyncLayout(bool force) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(force);
            _members.InstanceMethods.InvokeVirtualVoidMethod("forceSyncLayout.(Z)V", this, args);
        }

        /// <summary>
        /// Connector for the abstract GetDesiredSize.
        /// </summary>
        static Delegate GetGetDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler() {
            if (cb_getDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_ == null) {
                cb_getDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_));
            }
            return cb_getDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        }

        /// <summary>
        /// Wraps the element from Java and returns the subclass's int unchanged.
        /// </summary>
        static int n_GetDesiredSize_Lcom_devexpress_dxlistview_layouts_LayoutElement_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            LayoutElement element = GetObject<LayoutElement>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.GetDesiredSize(element);
        }

        /// <summary>
        /// Connector for the abstract GetEndBound.
        /// </summary>
        static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler() {
            if (cb_getEndBound_Landroid_graphics_Rect_ == null) {
                cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetEndBound_Landroid_graphics_Rect_));
            }
            return cb_getEndBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect from Java without ownership and returns the subclass's int.
        /// </summary>
        static int n_GetEndBound_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.GetEndBound(rect);
        }

        /// <summary>
        /// Connector for GetItemSizeRangeByViewType.
        /// </summary>
        static Delegate GetGetItemSizeRangeByViewType_IHandler() {
            if (cb_getItemSizeRangeByViewType_I == null) {
                cb_getItemSizeRangeByViewType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetItemSizeRangeByViewType_I));
            }
            return cb_getItemSizeRangeByViewType_I;
        }

        /// <summary>
        /// Passes viewType to the override and returns the ItemSizeRange to Java as a local
        /// reference.
        /// </summary>
        static IntPtr n_GetItemSizeRangeByViewType_I(IntPtr jnienv, IntPtr native__this, int viewType) {
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).GetItemSizeRangeByViewType(viewType));
        }

        /// <summary>
        /// Fetches the range for one view type from Java. It pairs with SetItemSizeRangeByViewType,
        /// which uses the same int key.
        /// </summary>
        [Register("getItemSizeRangeByViewType", "(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", "GetGetItemSizeRangeByViewType_IHandler")]
        public virtual unsafe ItemSizeRange GetItemSizeRangeByViewType(int viewType) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(viewType);
            return GetObject<ItemSizeRange>(_members.InstanceMethods.InvokeVirtualObjectMethod("getItemSizeRangeByViewType.(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for the abstract GetKnownSize.
        /// </summary>
        static Delegate GetGetKnownSize_Landroid_graphics_Rect_Handler() {
            if (cb_getKnownSize_Landroid_graphics_Rect_ == null) {
                cb_getKnownSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetKnownSize_Landroid_graphics_Rect_));
            }
            return cb_getKnownSize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the subclass's int.
        /// </summary>
        static int n_GetKnownSize_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.GetKnownSize(rect);
        }

        /// <summary>
        /// Connector for the abstract GetMeasureHeight, caching a delegate that takes two ints and
        /// returns an int.
        /// </summary>
        static Delegate GetGetMeasureHeight_IIHandler() {
            if (cb_getMeasureHeight_II == null) {
                cb_getMeasureHeight_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_GetMeasureHeight_II));
            }
            return cb_getMeasureHeight_II;
        }

        /// <summary>
        /// Passes both ints to the subclass and returns its result with no conversion.
        /// </summary>
        static int n_GetMeasureHeight_II(IntPtr jnienv, IntPtr native__this, int p0, int p1) {
            return GetSelf(jnienv, native__this).GetMeasureHeight(p0, p1);
        }

        /// <summary>
        /// Connector for the abstract GetMeasureWidth.
        /// </summary>
        static Delegate GetGetMeasureWidth_IIHandler() {
            if (cb_getMeasureWidth_II == null) {
                cb_getMeasureWidth_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_GetMeasureWidth_II));
            }
            return cb_getMeasureWidth_II;
        }

        /// <summary>
        /// Width counterpart of n_GetMeasureHeight_II.
        /// </summary>
        static int n_GetMeasureWidth_II(IntPtr jnienv, IntPtr native__this, int p0, int p1) {
            return GetSelf(jnienv, native__this).GetMeasureWidth(p0, p1);
        }

        /// <summary>
        /// Connector for the abstract GetSize.
        /// </summary>
        static Delegate GetGetSize_Landroid_graphics_Rect_Handler() {
            if (cb_getSize_Landroid_graphics_Rect_ == null) {
                cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetSize_Landroid_graphics_Rect_));
            }
            return cb_getSize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the subclass's int.
        /// </summary>
        static int n_GetSize_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.GetSize(rect);
        }

        /// <summary>
        /// Connector for GetSizeMeasureSpec.
        /// </summary>
        static Delegate GetGetSizeMeasureSpec_IHandler() {
            if (cb_getSizeMeasureSpec_I == null) {
                cb_getSizeMeasureSpec_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_GetSizeMeasureSpec_I));
            }
            return cb_getSizeMeasureSpec_I;
        }

        /// <summary>
        /// Forwards viewType to the virtual method and returns its int.
        /// </summary>
        static int n_GetSizeMeasureSpec_I(IntPtr jnienv, IntPtr native__this, int viewType) {
            return GetSelf(jnienv, native__this).GetSizeMeasureSpec(viewType);
        }

        /// <summary>
        /// Protected virtual. It returns the int produced by the Java method for a view type.
        /// </summary>
        [Register("getSizeMeasureSpec", "(I)I", "GetGetSizeMeasureSpec_IHandler")]
        protected virtual unsafe int GetSizeMeasureSpec(int viewType) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(viewType);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getSizeMeasureSpec.(I)I", this, args);
        }

        /// <summary>
        /// Connector for the abstract GetStartBound.
        /// </summary>
        static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler() {
            if (cb_getStartBound_Landroid_graphics_Rect_ == null) {
                cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetStartBound_Landroid_graphics_Rect_));
            }
            return cb_getStartBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the subclass's int.
        /// </summary>
        static int n_GetStartBound_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.GetStartBound(rect);
        }

        /// <summary>
        /// Connector for Layout.
        /// </summary>
        static Delegate GetLayout_Landroid_graphics_Rect_Handler() {
            if (cb_layout_Landroid_graphics_Rect_ == null) {
                cb_layout_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Layout_Landroid_graphics_Rect_));
            }
            return cb_layout_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport without ownership and calls the virtual Layout so an override runs.
        /// </summary>
        static void n_Layout_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewport) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            self.Layout(viewport);
        }

        /// <summary>
        /// InvokeVirtualVoidMethod compares the runtime type of this with the declaring type to
        /// choose between virtual and direct dispatch. That way, base.Layout called from an
        /// override reaches the Java implementation instead of re-entering the override, and the
        /// same holds for every wrapper here.
        /// </summary>
        [Register("layout", "(Landroid/graphics/Rect;)V", "GetLayout_Landroid_graphics_Rect_Handler")]
        public virtual unsafe void Layout(global::Android.Graphics.Rect viewport) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("layout.(Landroid/graphics/Rect;)V", this, args);
            } finally {
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for LayoutContainer, caching a delegate that takes two objects and a bool.
        /// </summary>
        static Delegate GetLayoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_ZHandler() {
            if (cb_layoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z == null) {
                cb_layoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_LayoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z));
            }
            return cb_layoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z;
        }

        /// <summary>
        /// Wraps both the container and the viewport without ownership before calling the virtual
        /// method.
        /// </summary>
        static void n_LayoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_viewport, bool forceLayout) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            LayoutSpanContainer container = GetObject<LayoutSpanContainer>(native_container, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            self.LayoutContainer(container, viewport, forceLayout);
        }

        /// <summary>
        /// Protected virtual. Both object arguments are kept alive in finally because args holds
        /// only their raw handles.
        /// </summary>
        [Register("layoutContainer", "(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;Landroid/graphics/Rect;Z)V", "GetLayoutContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Landroid_graphics_Rect_ZHandler")]
        protected virtual unsafe void LayoutContainer(LayoutSpanContainer container, global::Android.Graphics.Rect viewport, bool forceLayout) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(container == null ? IntPtr.Zero : container.Handle);
                args[1] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                args[2] = new JniArgumentValue(forceLayout);
                _members.InstanceMethods.InvokeVirtualVoidMethod("layoutContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;Landroid/graphics/Rect;Z)V", this, args);
            } finally {
                GC.KeepAlive(container);
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for the abstract LayoutElement method.
        /// </summary>
        static Delegate GetLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZHandler() {
            if (cb_layoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ == null) {
                cb_layoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIIIZ_V(n_LayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ));
            }
            return cb_layoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ;
        }

        /// <summary>
        /// Wraps the element and forwards all six arguments in order to the subclass.
        /// </summary>
        static void n_LayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IIIIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            LayoutElement element = GetObject<LayoutElement>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.LayoutElement(element, p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Connector for Measure.
        /// </summary>
        static Delegate GetMeasure_Landroid_graphics_Rect_Handler() {
            if (cb_measure_Landroid_graphics_Rect_ == null) {
                cb_measure_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Measure_Landroid_graphics_Rect_));
            }
            return cb_measure_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Bridges Java's measure(Rect) to the virtual Measure.
        /// </summary>
        static void n_Measure_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewport) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            self.Measure(viewport);
        }

        /// <summary>
        /// Void Java call taking the viewport; a null viewport is sent as Java null.
        /// </summary>
        [Register("measure", "(Landroid/graphics/Rect;)V", "GetMeasure_Landroid_graphics_Rect_Handler")]
        public virtual unsafe void Measure(global::Android.Graphics.Rect viewport) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("measure.(Landroid/graphics/Rect;)V", this, args);
            } finally {
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for the abstract MeasureElement.
        /// </summary>
        static Delegate GetMeasureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_IHandler() {
            if (cb_measureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I == null) {
                cb_measureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_MeasureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I));
            }
            return cb_measureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I;
        }

        /// <summary>
        /// Wraps the element and returns the subclass's int result.
        /// </summary>
        static int n_MeasureElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            LayoutElement element = GetObject<LayoutElement>(native_p0, JniHandleOwnership.DoNotTransfer);
            return self.MeasureElement(element, p1);
        }

        /// <summary>
        /// Connector for MoveLayoutItems, caching a delegate that takes two objects.
        /// </summary>
        static Delegate GetMoveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_Handler() {
            if (cb_moveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_ == null) {
                cb_moveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_MoveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_));
            }
            return cb_moveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps correction and viewport without ownership and forwards them to the virtual method.
        /// </summary>
        static void n_MoveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_correction, IntPtr native_viewport) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Point correction = GetObject<global::Android.Graphics.Point>(native_correction, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            self.MoveLayoutItems(correction, viewport);
        }

        /// <summary>
        /// Protected virtual. The Point comes before the Rect, matching the "(Point;Rect)"
        /// signature, and both are kept alive for the duration of the call.
        /// </summary>
        [Register("moveLayoutItems", "(Landroid/graphics/Point;Landroid/graphics/Rect;)V", "GetMoveLayoutItems_Landroid_graphics_Point_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe void MoveLayoutItems(global::Android.Graphics.Point correction, global::Android.Graphics.Rect viewport) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(correction == null ? IntPtr.Zero : correction.Handle);
                args[1] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("moveLayoutItems.(Landroid/graphics/Point;Landroid/graphics/Rect;)V", this, args);
            } finally {
                GC.KeepAlive(correction);
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for the abstract ObtainExtentSize.
        /// </summary>
        static Delegate GetObtainExtentSizeHandler() {
            if (cb_obtainExtentSize == null) {
                cb_obtainExtentSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_ObtainExtentSize));
            }
            return cb_obtainExtentSize;
        }

        /// <summary>
        /// Returns the subclass's int to Java.
        /// </summary>
        static int n_ObtainExtentSize(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).ObtainExtentSize();
        }

        /// <summary>
        /// Connector for RemoveContainer.
        /// </summary>
        static Delegate GetRemoveContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Handler() {
            if (cb_removeContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_ == null) {
                cb_removeContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_));
            }
            return cb_removeContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_;
        }

        /// <summary>
        /// Wraps the container and calls the virtual method so an override sees it.
        /// </summary>
        static void n_RemoveContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_container) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            LayoutSpanContainer container = GetObject<LayoutSpanContainer>(native_container, JniHandleOwnership.DoNotTransfer);
            self.RemoveContainer(container);
        }

        /// <summary>
        /// Protected virtual. It passes the container to Java and keeps its wrapper alive until the
        /// call returns.
        /// </summary>
        [Register("removeContainer", "(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;)V", "GetRemoveContainer_Lcom_devexpress_dxlistview_layouts_LayoutSpanContainer_Handler")]
        protected virtual unsafe void RemoveContainer(LayoutSpanContainer container) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(container == null ? IntPtr.Zero : container.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeContainer.(Lcom/devexpress/dxlistview/layouts/LayoutSpanContainer;)V", this, args);
            } finally {
                GC.KeepAlive(container);
            }
        }

        /// <summary>
        /// Connector for RemoveInvisibleItems.
        /// </summary>
        static Delegate GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler() {
            if (cb_removeInvisibleItems_Landroid_graphics_Rect_ == null) {
                cb_removeInvisibleItems_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveInvisibleItems_Landroid_graphics_Rect_));
            }
            return cb_removeInvisibleItems_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewPort argument from Java without ownership.
        /// </summary>
        static void n_RemoveInvisibleItems_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewPort = GetObject<global::Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            self.RemoveInvisibleItems(viewPort);
        }

        /// <summary>
        /// Protected virtual. It hands the viewport rectangle to the Java method.
        /// </summary>
        [Register("removeInvisibleItems", "(Landroid/graphics/Rect;)V", "GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe void RemoveInvisibleItems(global::Android.Graphics.Rect viewPort) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeInvisibleItems.(Landroid/graphics/Rect;)V", this, args);
            } finally {
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Connector for Reset.
        /// </summary>
        static Delegate GetResetHandler() {
            if (cb_reset == null) {
                cb_reset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Reset));
            }
            return cb_reset;
        }

        /// <summary>
        /// Bridges Java's reset() to the override.
        /// </summary>
        static void n_Reset(IntPtr jnienv, IntPtr native__this) {
            GetSelf(jnienv, native__this).Reset();
        }

        /// <summary>
        /// Calls the Java reset with no arguments.
        /// </summary>
        [Register("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// Connector for ResetAdditionalLayoutAreaSize.
        /// </summary>
        static Delegate GetResetAdditionalLayoutAreaSizeHandler() {
            if (cb_resetAdditionalLayoutAreaSize == null) {
                cb_resetAdditionalLayoutAreaSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ResetAdditionalLayoutAreaSize));
            }
            return cb_resetAdditionalLayoutAreaSize;
        }

        /// <summary>
        /// Bridges the Java call to the virtual method.
        /// </summary>
        static void n_ResetAdditionalLayoutAreaSize(IntPtr jnienv, IntPtr native__this) {
            GetSelf(jnienv, native__this).ResetAdditionalLayoutAreaSize();
        }

        /// <summary>
        /// No-argument Java call; it pairs in name with ApplyAdditionalLayoutAreaSize.
        /// </summary>
        [Register("resetAdditionalLayoutAreaSize", "()V", "GetResetAdditionalLayoutAreaSizeHandler")]
        public virtual unsafe void ResetAdditionalLayoutAreaSize() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("resetAdditionalLayoutAreaSize.()V", this, null);
        }

        /// <summary>
        /// Connector for the abstract ResetExtentSize.
        /// </summary>
        static Delegate GetResetExtentSize_Landroid_graphics_Rect_Handler() {
            if (cb_resetExtentSize_Landroid_graphics_Rect_ == null) {
                cb_resetExtentSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ResetExtentSize_Landroid_graphics_Rect_));
            }
            return cb_resetExtentSize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and calls the subclass.
        /// </summary>
        static void n_ResetExtentSize_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ResetExtentSize(rect);
        }

        /// <summary>
        /// Connector for SetAppearanceOwner.
        /// </summary>
        static Delegate GetSetAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_Handler() {
            if (cb_setAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_ == null) {
                cb_setAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_));
            }
            return cb_setAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_;
        }

        /// <summary>
        /// Wraps the incoming IAppearanceOwner without ownership before calling the virtual method.
        /// </summary>
        static void n_SetAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_(IntPtr jnienv, IntPtr native__this, IntPtr native_owner) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            IAppearanceOwner owner = GetObject<IAppearanceOwner>(native_owner, JniHandleOwnership.DoNotTransfer);
            self.SetAppearanceOwner(owner);
        }

        /// <summary>
        /// Passes the owner's handle to Java. The parameter is an interface, but it must be a Java
        /// peer because its Handle is read.
        /// </summary>
        [Register("setAppearanceOwner", "(Lcom/devexpress/dxlistview/IAppearanceOwner;)V", "GetSetAppearanceOwner_Lcom_devexpress_dxlistview_IAppearanceOwner_Handler")]
        public virtual unsafe void SetAppearanceOwner(IAppearanceOwner owner) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(owner == null ? IntPtr.Zero : owner.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAppearanceOwner.(Lcom/devexpress/dxlistview/IAppearanceOwner;)V", this, args);
            } finally {
                GC.KeepAlive(owner);
            }
        }

        /// <summary>
        /// Connector for SetItemSizeRangeByViewType, caching a delegate that takes an int and an
        /// object.
        /// </summary>
        static Delegate GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler() {
            if (cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_ == null) {
                cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_V(n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_));
            }
            return cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_;
        }

        /// <summary>
        /// Wraps the range and forwards it with viewType to the virtual method.
        /// </summary>
        static void n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_(IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_range) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            ItemSizeRange range = GetObject<ItemSizeRange>(native_range, JniHandleOwnership.DoNotTransfer);
            self.SetItemSizeRangeByViewType(viewType, range);
        }

        /// <summary>
        /// Stores a range for a view type through Java. The int argument needs no KeepAlive; the
        /// range does.
        /// </summary>
        [Register("setItemSizeRangeByViewType", "(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V", "GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler")]
        public virtual unsafe void SetItemSizeRangeByViewType(int viewType, ItemSizeRange range) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(viewType);
                args[1] = new JniArgumentValue(range == null ? IntPtr.Zero : range.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setItemSizeRangeByViewType.(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V", this, args);
            } finally {
                GC.KeepAlive(range);
            }
        }

        /// <summary>
        /// Connector for SetRecycleListener.
        /// </summary>
        static Delegate GetSetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_Handler() {
            if (cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_ == null) {
                cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_));
            }
            return cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_;
        }

        /// <summary>
        /// Wraps the listener without ownership and calls the virtual setter.
        /// </summary>
        static void n_SetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_recycleListener) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            IRecycleListener recycleListener = GetObject<IRecycleListener>(native_recycleListener, JniHandleOwnership.DoNotTransfer);
            self.SetRecycleListener(recycleListener);
        }

        /// <summary>
        /// The Recycle event installs its implementor through this method as well. Because the
        /// event passes this virtual method as a delegate, a subclass override also runs when the
        /// event is subscribed or cleared.
        /// </summary>
        [Register("setRecycleListener", "(Lcom/devexpress/dxlistview/swipes/RecycleListener;)V", "GetSetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_Handler")]
        public virtual unsafe void SetRecycleListener(IRecycleListener recycleListener) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(recycleListener == null ? IntPtr.Zero : recycleListener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRecycleListener.(Lcom/devexpress/dxlistview/swipes/RecycleListener;)V", this, args);
            } finally {
                GC.KeepAlive(recycleListener);
            }
        }

        /// <summary>
        /// Connector for the abstract UpdateExtentSize, caching a delegate that takes three ints
        /// and an object.
        /// </summary>
        static Delegate GetUpdateExtentSize_IIILandroid_graphics_Rect_Handler() {
            if (cb_updateExtentSize_IIILandroid_graphics_Rect_ == null) {
                cb_updateExtentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIIL_V(n_UpdateExtentSize_IIILandroid_graphics_Rect_));
            }
            return cb_updateExtentSize_IIILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and passes all four arguments to the subclass.
        /// </summary>
        static void n_UpdateExtentSize_IIILandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect rect = GetObject<global::Android.Graphics.Rect>(native_p3, JniHandleOwnership.DoNotTransfer);
            self.UpdateExtentSize(p0, p1, p2, rect);
        }

        /// <summary>
        /// Connector for UpdateItemSpacing.
        /// </summary>
        static Delegate GetUpdateItemSpacing_IHandler() {
            if (cb_updateItemSpacing_I == null) {
                cb_updateItemSpacing_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_UpdateItemSpacing_I));
            }
            return cb_updateItemSpacing_I;
        }

        /// <summary>
        /// Forwards itemSpacing from Java to the override.
        /// </summary>
        static void n_UpdateItemSpacing_I(IntPtr jnienv, IntPtr native__this, int itemSpacing) {
            GetSelf(jnienv, native__this).UpdateItemSpacing(itemSpacing);
        }

        /// <summary>
        /// Void Java call with one int.
        /// </summary>
        [Register("updateItemSpacing", "(I)V", "GetUpdateItemSpacing_IHandler")]
        public virtual unsafe void UpdateItemSpacing(int itemSpacing) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(itemSpacing);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateItemSpacing.(I)V", this, args);
        }

        /// <summary>
        /// Connector for the no-argument UpdateItems. The three overloads are told apart by their
        /// JNI signatures "()V", "(Z)V" and "(ZZ)V", and each has its own cache field and handler.
        /// </summary>
        static Delegate GetUpdateItemsHandler() {
            if (cb_updateItems == null) {
                cb_updateItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateItems));
            }
            return cb_updateItems;
        }

        /// <summary>
        /// Bridges the Java call to the parameterless overload.
        /// </summary>
        static void n_UpdateItems(IntPtr jnienv, IntPtr native__this) {
            GetSelf(jnienv, native__this).UpdateItems();
        }

        /// <summary>
        /// Calls the Java updateItems with no arguments.
        /// </summary>
        [Register("updateItems", "()V", "GetUpdateItemsHandler")]
        public virtual unsafe void UpdateItems() {
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateItems.()V", this, null);
        }

        /// <summary>
        /// Connector for the UpdateItems overload that takes one boolean.
        /// </summary>
        static Delegate GetUpdateItems_ZHandler() {
            if (cb_updateItems_Z == null) {
                cb_updateItems_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_UpdateItems_Z));
            }
            return cb_updateItems_Z;
        }

        /// <summary>
        /// Forwards fromStartToEnd to the one-boolean overload.
        /// </summary>
        static void n_UpdateItems_Z(IntPtr jnienv, IntPtr native__this, bool fromStartToEnd) {
            GetSelf(jnienv, native__this).UpdateItems(fromStartToEnd);
        }

        /// <summary>
        /// Calls Java's updateItems(boolean).
        /// </summary>
        [Register("updateItems", "(Z)V", "GetUpdateItems_ZHandler")]
        public virtual unsafe void UpdateItems(bool fromStartToEnd) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(fromStartToEnd);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateItems.(Z)V", this, args);
        }

        /// <summary>
        /// Connector for the two-boolean overload.
        /// </summary>
        static Delegate GetUpdateItems_ZZHandler() {
            if (cb_updateItems_ZZ == null) {
                cb_updateItems_ZZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZZ_V(n_UpdateItems_ZZ));
            }
            return cb_updateItems_ZZ;
        }

        /// <summary>
        /// Forwards toEnd and allowCalculation to the two-boolean overload, keeping their order.
        /// </summary>
        static void n_UpdateItems_ZZ(IntPtr jnienv, IntPtr native__this, bool toEnd, bool allowCalculation) {
            GetSelf(jnienv, native__this).UpdateItems(toEnd, allowCalculation);
        }

        /// <summary>
        /// Calls Java's updateItems(boolean, boolean); the order of the two flags must match
        /// "(ZZ)".
        /// </summary>
        [Register("updateItems", "(ZZ)V", "GetUpdateItems_ZZHandler")]
        public virtual unsafe void UpdateItems(bool toEnd, bool allowCalculation) {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(toEnd);
            args[1] = new JniArgumentValue(allowCalculation);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateItems.(ZZ)V", this, args);
        }

        /// <summary>
        /// Connector for UpdateLayoutAnchor, caching a delegate that takes an int, an object and an
        /// int and returns an object.
        /// </summary>
        static Delegate GetUpdateLayoutAnchor_ILandroid_graphics_Rect_IHandler() {
            if (cb_updateLayoutAnchor_ILandroid_graphics_Rect_I == null) {
                cb_updateLayoutAnchor_ILandroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILI_L(n_UpdateLayoutAnchor_ILandroid_graphics_Rect_I));
            }
            return cb_updateLayoutAnchor_ILandroid_graphics_Rect_I;
        }

        /// <summary>
        /// Wraps the viewport, calls the virtual method, and returns the resulting Point to Java as
        /// a local reference.
        /// </summary>
        static IntPtr n_UpdateLayoutAnchor_ILandroid_graphics_Rect_I(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_viewport, int scrollToPosition) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.UpdateLayoutAnchor(position, viewport, scrollToPosition));
        }

        /// <summary>
        /// Sends position, viewport and scrollToPosition in that order. The Point result is taken
        /// over by the returned wrapper.
        /// </summary>
        [Register("updateLayoutAnchor", "(ILandroid/graphics/Rect;I)Landroid/graphics/Point;", "GetUpdateLayoutAnchor_ILandroid_graphics_Rect_IHandler")]
        public virtual unsafe global::Android.Graphics.Point UpdateLayoutAnchor(int position, global::Android.Graphics.Rect viewport, int scrollToPosition) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(position);
                args[1] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                args[2] = new JniArgumentValue(scrollToPosition);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("updateLayoutAnchor.(ILandroid/graphics/Rect;I)Landroid/graphics/Point;", this, args);
                return GetObject<global::Android.Graphics.Point>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for UpdateSpanSpacing.
        /// </summary>
        static Delegate GetUpdateSpanSpacing_IHandler() {
            if (cb_updateSpanSpacing_I == null) {
                cb_updateSpanSpacing_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_UpdateSpanSpacing_I));
            }
            return cb_updateSpanSpacing_I;
        }

        /// <summary>
        /// Forwards spanSpacing to the override.
        /// </summary>
        static void n_UpdateSpanSpacing_I(IntPtr jnienv, IntPtr native__this, int spanSpacing) {
            GetSelf(jnienv, native__this).UpdateSpanSpacing(spanSpacing);
        }

        /// <summary>
        /// Void Java call with one int.
        /// </summary>
        [Register("updateSpanSpacing", "(I)V", "GetUpdateSpanSpacing_IHandler")]
        public virtual unsafe void UpdateSpanSpacing(int spanSpacing) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(spanSpacing);
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateSpanSpacing.(I)V", this, args);
        }

        /// <summary>
        /// Connector for UpdateTempViewPort.
        /// </summary>
        static Delegate GetUpdateTempViewPort_Landroid_graphics_Rect_Handler() {
            if (cb_updateTempViewPort_Landroid_graphics_Rect_ == null) {
                cb_updateTempViewPort_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateTempViewPort_Landroid_graphics_Rect_));
            }
            return cb_updateTempViewPort_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport and calls the virtual method.
        /// </summary>
        static void n_UpdateTempViewPort_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewport) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Graphics.Rect viewport = GetObject<global::Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            self.UpdateTempViewPort(viewport);
        }

        /// <summary>
        /// Protected virtual. It hands the viewport to the Java method of the same name.
        /// </summary>
        [Register("updateTempViewPort", "(Landroid/graphics/Rect;)V", "GetUpdateTempViewPort_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe void UpdateTempViewPort(global::Android.Graphics.Rect viewport) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateTempViewPort.(Landroid/graphics/Rect;)V", this, args);
            } finally {
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Connector for ViewDidUpdate, caching a delegate that takes an object and two ints.
        /// </summary>
        static Delegate GetViewDidUpdate_Landroid_view_View_IIHandler() {
            if (cb_viewDidUpdate_Landroid_view_View_II == null) {
                cb_viewDidUpdate_Landroid_view_View_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_ViewDidUpdate_Landroid_view_View_II));
            }
            return cb_viewDidUpdate_Landroid_view_View_II;
        }

        /// <summary>
        /// Wraps the Android View without ownership and forwards nodePosition and index to the
        /// virtual method.
        /// </summary>
        static void n_ViewDidUpdate_Landroid_view_View_II(IntPtr jnienv, IntPtr native__this, IntPtr native_view, int nodePosition, int index) {
            ComplexItemsLayout self = GetSelf(jnienv, native__this);
            global::Android.Views.View view = GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            self.ViewDidUpdate(view, nodePosition, index);
        }

        /// <summary>
        /// Public virtual. The view is kept alive until the Java call returns, and nodePosition and
        /// index pass through as plain ints.
        /// </summary>
        [Register("viewDidUpdate", "(Landroid/view/View;II)V", "GetViewDidUpdate_Landroid_view_View_IIHandler")]
        public virtual unsafe void ViewDidUpdate(global::Android.Views.View view, int nodePosition, int index) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                args[1] = new JniArgumentValue(nodePosition);
                args[2] = new JniArgumentValue(index);
                _members.InstanceMethods.InvokeVirtualVoidMethod("viewDidUpdate.(Landroid/view/View;II)V", this, args);
            } finally {
                GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Wraps the single Java recycle listener in a .NET event, so several subscribers can share
        /// one Java listener object.
        /// </summary>
        public event EventHandler<RecycleEventArgs> Recycle {
            add {
                // If the weakly held implementor is missing or collected, the factory makes a new
                // one and SetRecycleListener installs it on the Java object. The new handler is
                // then attached to that implementor.
                EventHelper.AddEventHandler<IRecycleListener, IRecycleListenerImplementor>(
                    ref weak_implementor_SetRecycleListener,
                    __CreateIRecycleListenerImplementor,
                    SetRecycleListener,
                    implementor => implementor.Handler += value);
            }
            remove {
                // Detaches the handler. Once IRecycleListenerImplementor.__IsEmpty reports no
                // handlers left, the Java listener is cleared by SetRecycleListener(null).
                EventHelper.RemoveEventHandler<IRecycleListener, IRecycleListenerImplementor>(
                    ref weak_implementor_SetRecycleListener,
                    IRecycleListenerImplementor.__IsEmpty,
                    listener => SetRecycleListener(null),
                    implementor => implementor.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper. It gives the new implementor this layout as its owner.
        /// </summary>
        IRecycleListenerImplementor __CreateIRecycleListenerImplementor() {
            return new IRecycleListenerImplementor(this);
        }
    }
}

using System;
using DevExpress.Android.CollectionView.Layouts;

namespace DevExpress.Android.CollectionView.Swipes {
    /// <summary>
    /// The Java listener behind the Recycle event: one per layout, created when the first handler
    /// is added. It derives from Java.Lang.Object with no binding above it, so it is its own Java
    /// object.
    /// </summary>
    internal sealed class IRecycleListenerImplementor : Java.Lang.Object, IRecycleListener {
        object sender;

        /// <summary>
        /// Every handler of the Recycle event, combined.
        /// </summary>
        public EventHandler<RecycleEventArgs> Handler;

        /// <summary>
        /// sender is the layout; each handler receives it as the event's sender.
        /// </summary>
        public IRecycleListenerImplementor(object sender) {
            this.sender = sender;
        }

        public void OnRecycle(LayoutElement element) {
            EventHandler<RecycleEventArgs> handler = Handler;
            if (handler != null) {
                handler(sender, new RecycleEventArgs(element));
            }
        }

        /// <summary>
        /// True once the last handler is removed, so the Java listener can be cleared.
        /// </summary>
        internal static bool __IsEmpty(IRecycleListenerImplementor value) {
            return value.Handler == null;
        }
    }
}

using System;
using DevExpress.Android.CollectionView.Layouts;

namespace DevExpress.Android.CollectionView.Swipes {
    /// <summary>
    /// Carries the element that Java dropped from the layout, as the managed object the subclass
    /// created.
    /// </summary>
    public class RecycleEventArgs : EventArgs {
        LayoutElement element;

        public RecycleEventArgs(LayoutElement element) {
            this.element = element;
        }

        public LayoutElement Element {
            get { return element; }
        }
    }
}

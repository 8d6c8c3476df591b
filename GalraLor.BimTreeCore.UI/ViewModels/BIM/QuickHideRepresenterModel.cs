using GalraLor.Wpf.Extensions.Base;

namespace GalraLor.BimTreeCore.ViewModels.BIM {
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation {
        /// <summary>
        /// The view that hosts this model, if any; QuickHideMainView.SetModel runs ViewLoaded at
        /// once only when it is null.
        /// </summary>
        public object ParentView { get; set; }
    }
}

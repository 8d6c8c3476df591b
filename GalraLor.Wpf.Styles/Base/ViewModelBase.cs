using System;

namespace GalraLor.Wpf.Extensions.Base
{
    public class ViewModelBase
    {
        /// <summary>
        /// Raised by CloseView; views attach their own CloseView to it.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}

using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CommonHelper
{
    /// <summary>
    /// Base for bindable values. Subclasses raise PropertyChanged themselves from their setters.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without an argument the calling member's name is used, so a setter can call it bare.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

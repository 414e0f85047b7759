using System.ComponentModel;
using System.Windows;

namespace PritaDex.CommonControls.LoadFamilies
{
    /// <summary>
    /// Holds one item with two load choices that exclude each other. Setting one true clears the
    /// other. Both may be false.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {

        public SelectItemModel() { }

        private T _item;

        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;
        public bool IsSelectedLoad
        {
            get
            {
                return _isSelectedLoad;
            }
            set
            {

                // Only a true value touches the other flag, so clearing one never sets the other.
                if (value) {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }
                
                // Both names are raised because the other flag may have changed. They are raised
                // even when the value is unchanged.
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");


            }
        }
        public bool IsSelectedWebLoad
        {
            get
            {
                return _isSelectedWebLoad;
            }
            set
            {
                
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;
                }
                else
                {
                    _isSelectedWebLoad = value;
                }
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");


            }
        }
        public T Item { get { return _item; } set { _item = value; } }

        /// <summary>
        /// IsSelectedWebLoad is applied last, so passing true for both ends with only the web load
        /// selected.
        /// </summary>
        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad) { IsSelectedLoad = isSelectedLoad; IsSelectedWebLoad = isSelectedWebLoad;  
            Item = item; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

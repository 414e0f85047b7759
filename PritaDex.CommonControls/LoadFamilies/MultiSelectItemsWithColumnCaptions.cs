using System.Collections.Generic;
using System.ComponentModel;
using PritaDex.Wpf.Extensions.Base;

namespace PritaDex.CommonControls.LoadFamilies
{
    public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
    {
        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();


        /// <summary>
        /// Captions raise no change notice, so they must be set before the grid binds to them.
        /// </summary>
        public string SelectColumnCaption { get; set; }
        public string SelectWebColumnCaption { get; set; }
        
        public string DisplayColumnCaption { get; set; }

        public List<SelectItemModel<T>> Items
        {
            get { return _items; }
            // Only replacing the whole list notifies. Adding to or removing from this List does
            // not.
            set { _items = value; OnPropertyChanged("Items"); }
        }

    }
}

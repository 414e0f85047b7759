using System.ComponentModel;

using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement {
    /// <summary>
    /// Interaction logic for BarItemInConfigPreviewFlipped.xaml
    /// </summary>
    public partial class BarItemInConfigPreviewFlipped : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="BarItemInConfigPreviewFlipped"/> class.
        /// </summary>
        public BarItemInConfigPreviewFlipped() {
            InitializeComponent();
            // The preview follows the data: a new DataContext is watched for its changes.
            DataContextChanged += (sender, e) => {
                if (e.OldValue is INotifyPropertyChanged oldData) oldData.PropertyChanged -= OnCustomConnectionChanged;
                if (e.NewValue is INotifyPropertyChanged newData) newData.PropertyChanged += OnCustomConnectionChanged;
            };
        }

        /// <summary>
        /// Every property change refreshes the flipped preview, regardless of which property
        /// changed.
        /// </summary>
        private void OnCustomConnectionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            GeneratePreviewData();
        }
        private void GeneratePreviewData() {

            try {
                // Passes this control's DataContext on to the preview. Exceptions are swallowed,
                // so the previous context stays.
                this.joinPreviewControl.DataContext = this.DataContext;
            }
            catch { }

        }

        /// <summary>
        /// Property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called on Property changed
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // With no subscribers nothing is raised.
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

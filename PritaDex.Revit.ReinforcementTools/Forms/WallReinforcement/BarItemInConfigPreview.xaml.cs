using System.ComponentModel;

using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement {
    /// <summary>
    /// Interaction logic for BarItemInConfigPreview.xaml
    /// </summary>
    public partial class BarItemInConfigPreview : UserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="BarItemInConfigPreview"/> class.
        /// </summary>
        public BarItemInConfigPreview() {
            InitializeComponent();
            // The preview follows the data: a new DataContext is watched for its changes.
            DataContextChanged += (sender, e) => {
                if (e.OldValue is INotifyPropertyChanged oldData) oldData.PropertyChanged -= OnCustomConnectionChanged;
                if (e.NewValue is INotifyPropertyChanged newData) newData.PropertyChanged += OnCustomConnectionChanged;
            };
        }

        /// <summary>
        /// Any property change rebuilds the preview, whatever its name.
        /// </summary>
        private void OnCustomConnectionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs) {
            GeneratePreviewData();
        }
        private void GeneratePreviewData() {

            try {
                // The preview shows whatever this control is bound to. Any exception is dropped,
                // leaving the earlier context.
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

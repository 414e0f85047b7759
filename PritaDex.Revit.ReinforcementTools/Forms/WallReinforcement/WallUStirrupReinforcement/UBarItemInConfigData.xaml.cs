using System.Windows;
using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement {
    public partial class UBarItemInConfigData : UserControl {

        /// <summary>
        /// Initializes a new instance of the <see cref="UBarItemInConfigData"/> class.
        /// </summary>
        public UBarItemInConfigData() {
            InitializeComponent();
        }
        /// <summary>
        /// DataGrid LoadingRow event
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Both grids share this handler. The row that is loading gets a 1-based header from
            // its own index.
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            // Renumber the loaded rows
            try {
                // Only dg is renumbered. Rows of the second grid get a header only when they load
                // themselves.
                for (int i = 0; i < this.dg.Items.Count; i++) {
                    // Rows that are not realized return null and are skipped.
                    DataGridRow row = (DataGridRow) this.dg.ItemContainerGenerator.ContainerFromIndex(i);
                    if (row != null) {
                        row.Header = (row.GetIndex() + 1).ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called on property changed
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            // With no subscribers this raises nothing.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}

using System.Windows.Controls;

namespace PritaDex.Revit.ReinforcementTools.Forms.WallReinforcement {
    public partial class BarItemInConfigData : UserControl {

        /// <summary>
        /// Initializes a new instance of the <see cref="BarItemInConfigData"/> class.
        /// </summary>
        public BarItemInConfigData() {
            InitializeComponent();
        }
        /// <summary>
        /// DataGrid LoadingRow event
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e) {
            // Row headers are 1-based, so the row at index 0 shows "1". Other rows can shift when
            // a row loads, so the loop below renumbers them.
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            // Renumber the loaded rows
            try {
                for (int i = 0; i < this.dg.Items.Count; i++) {
                    // Rows that have no container yet (virtualized) return null and are skipped.
                    // They get their number when they load.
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

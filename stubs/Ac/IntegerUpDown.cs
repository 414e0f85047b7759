// Stand-in for the outside Ac.WpfControls library: the control is only created, to load its library.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control { }
}

using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace PritaDex.Revit.ReinforcementTools.Forms.PreviewTools
{
    /// <summary>
    /// Draws the bars of the list it is bound to, one line a bar.
    /// </summary>
    public class PreviewRebar : FrameworkElement
    {
        private static readonly Pen BarPen = new Pen(Brushes.DarkRed, 2);

        public PreviewRebar()
        {
            MinHeight = 60;
            DataContextChanged += (sender, e) => InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (DataContext is not IEnumerable bars)
                return;
            var count = bars.Cast<object>().Count();
            for (var i = 1; i <= count; i++)
            {
                var y = ActualHeight * i / (count + 1);
                drawingContext.DrawLine(BarPen, new Point(0, y), new Point(ActualWidth, y));
            }
        }
    }
}

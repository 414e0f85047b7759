/*
 * Creating and discarding one object from each of several libraries, plus one telemetry call,
 * loads their assemblies and runs their type initializers when Load is called.
 */
namespace PritaDex.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        new PritaDex.Wpf.Extensions.WpfStylesPreload();
        new PritaDex.Wpf.Styles.WpfStylesPreload();
        new PritaDex.Wpf.Controls.Preload();
        new PritaDex.Wpf.Common.Preload();
        new Ac.WpfControls.IntegerUpDown();
        new PritaDex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new PritaDex.HelpWindow.ToolTipModlessWindow.HelpItem();
        new PritaDex.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
		// This library is reached through a static method rather than a constructor, and any
		// result is discarded.
		PritaDex.DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
    }
}

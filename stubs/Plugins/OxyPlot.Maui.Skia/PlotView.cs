// Stand-in for OxyPlot.Maui.Skia (NuGet, not served here): PlotView (on PlotViewBase) holds the OxyPlot.Core PlotModel it
// is bound to; drawing it needs the platform's Skia canvas, which does not exist here.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace OxyPlot.Maui.Skia
{
    public abstract class PlotViewBase : View
    {
        public static readonly BindableProperty ModelProperty =
            BindableProperty.Create(nameof(Model), typeof(PlotModel), typeof(PlotViewBase));

        public PlotModel Model
        {
            get => (PlotModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }
    }

    public class PlotView : PlotViewBase
    {
        public static readonly BindableProperty DefaultTrackerTemplateProperty =
            BindableProperty.Create(nameof(DefaultTrackerTemplate), typeof(ControlTemplate), typeof(PlotView));

        public ControlTemplate DefaultTrackerTemplate
        {
            get => (ControlTemplate)GetValue(DefaultTrackerTemplateProperty);
            set => SetValue(DefaultTrackerTemplateProperty, value);
        }
    }

    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseOxyPlotSkia(this MauiAppBuilder builder) => builder;
    }
}

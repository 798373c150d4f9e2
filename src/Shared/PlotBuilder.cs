using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace SmartDCP.Shared
{
    /// <summary>
    /// Builds the plot model of one test: a line through its samples, in file order, with depth on
    /// the vertical axis growing downwards.
    /// </summary>
    public class PlotBuilder
    {
        readonly Test _test;
        readonly PlotType _type;

        public PlotBuilder(Test test, PlotType type)
        {
            _test = test;
            _type = type;
        }

        /// <summary>
        /// The title flag says whether the test's name becomes the model's title.
        /// </summary>
        public PlotModel BuildModel(bool title)
        {
            var model = new PlotModel();
            if (title)
                model.Title = _test.Name;

            // The axis titles are the units of the header that Test.Write writes.
            model.Axes.Add(new LinearAxis { Position = AxisPosition.Left, Title = "Depth (mm)", StartPosition = 1, EndPosition = 0 });
            model.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = _type == PlotType.DepthVsCbr ? "CBR (%)" : _type == PlotType.DepthVsDelta ? "Delta (mm)" : "Blow",
            });

            var series = new LineSeries();
            for (int i = 0; i < _test.Samples.Count; i++)
            {
                var sample = _test.Samples[i];
                // Blows are counted from 1.
                double x = _type == PlotType.DepthVsCbr ? sample.CBR : _type == PlotType.DepthVsDelta ? sample.Delta : i + 1;
                series.Points.Add(new DataPoint(x, sample.Depth));
            }
            model.Series.Add(series);
            return model;
        }
    }
}

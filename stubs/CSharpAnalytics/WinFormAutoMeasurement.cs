// Stand-in for CSharpAnalytics' BaseAutoMeasurement and WinFormAutoMeasurement: the measurement
// of one application, holding its client.
namespace CSharpAnalytics
{
    public abstract class BaseAutoMeasurement
    {
        public MeasurementAnalyticsClient Client { get; } = new MeasurementAnalyticsClient();
    }

    public class WinFormAutoMeasurement : BaseAutoMeasurement
    {
    }
}

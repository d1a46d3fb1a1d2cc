// Stand-in for CSharpAnalytics' AutoMeasurement: the application-wide analytics client.
namespace CSharpAnalytics
{
    public static class AutoMeasurement
    {
        /// <summary>
        /// Set by the program at start; until then a default one collects the events.
        /// </summary>
        public static BaseAutoMeasurement Instance { get; set; } = new WinFormAutoMeasurement();

        public static MeasurementAnalyticsClient Client => Instance.Client;

        /// <summary>
        /// Gives the client the account and application that its events are logged under.
        /// </summary>
        public static void Start(MeasurementConfiguration configuration)
        {
            Instance.Client.Configure(configuration);
        }
    }
}

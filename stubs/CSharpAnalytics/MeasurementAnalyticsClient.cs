// Stand-in for CSharpAnalytics' MeasurementAnalyticsClient: writes each tracked event to the
// program's log (log4net) instead of sending it.
using log4net;

namespace CSharpAnalytics
{
    public class MeasurementAnalyticsClient
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MeasurementAnalyticsClient));

        private MeasurementConfiguration configuration;

        public string UserId { get; set; }

        internal void Configure(MeasurementConfiguration configuration)
        {
            this.configuration = configuration;
            log.InfoFormat("analytics start: account {0}, {1} {2}, user {3}",
                configuration.AccountId, configuration.ApplicationName, configuration.ApplicationVersion, UserId);
        }

        /// <summary>
        /// Logs the event; before Start it is logged without an application.
        /// </summary>
        public void TrackEvent(string action, string category)
        {
            log.InfoFormat("analytics event: category {0}, action {1}, user {2}, app {3} {4}",
                category, action, UserId, configuration?.ApplicationName, configuration?.ApplicationVersion);
        }
    }
}

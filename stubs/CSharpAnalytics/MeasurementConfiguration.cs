// Stand-in for CSharpAnalytics' MeasurementConfiguration: the analytics account and the application.
namespace CSharpAnalytics
{
    public class MeasurementConfiguration
    {
        public MeasurementConfiguration(string accountId, string applicationName, string applicationVersion)
        {
            AccountId = accountId;
            ApplicationName = applicationName;
            ApplicationVersion = applicationVersion;
        }

        public string AccountId { get; }

        public string ApplicationName { get; }

        public string ApplicationVersion { get; }
    }
}

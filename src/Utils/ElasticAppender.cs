/*
 * A log4net appender that passes each logging event unchanged to Preference.InsertLog.
 */
namespace ZalreVex.Utils
{
    public class ElasticAppender : log4net.Appender.AppenderSkeleton
    {
        protected override void Append(log4net.Core.LoggingEvent loggingEvent)
        {
            Preference.InsertLog(loggingEvent);
        }
    }
}

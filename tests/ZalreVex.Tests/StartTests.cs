/*
 * Runs the VersionController start checks on the Ui thread against the test server, switching the
 * server's status to unhealthy between two health checks and back to healthy afterwards. The
 * message the server sends with its unhealthy status must be the only one shown.
 */
using Xunit;
using ZalreVex.Controllers;

namespace ZalreVex.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartChecksPassAndStopWhenTheServerIsUnhealthy()
        {
            // unhealthy starts as true, so the false asserted later shows the second check really
            // ran and failed.
            bool healthy = false, latest = false, unhealthy = true;
            var ui = new Ui();
            ui.Run(() =>
            {
                healthy = VersionController.Instance.CheckServerStatus();
                latest = VersionController.Instance.LastVersion();
                app.Post("/test/status/?status=unhealthy&message=점검 중");
                unhealthy = VersionController.Instance.CheckServerStatus();
                app.Post("/test/status/?status=healthy");
            });

            Assert.True(healthy);
            Assert.True(latest);
            Assert.False(unhealthy);
            Assert.Equal(new[] { "점검 중" }, ui.Messages);
        }
    }
}

/*
 * Starts the app by setting up WinForms and then configuring logging before anything else, so
 * every later step can log. It raises the per-host connection limit, runs the version and server
 * checks, registers the bundled fonts and then blocks in the login form's message loop. A failed
 * check ends the process before any window opens, while a font that fails to register is only
 * logged.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using System;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Controllers;
using ZalreVex.Utils;

namespace ZalreVex
{
    static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// 로그 설정, 시작 점검, 글꼴 등록 후 로그인 화면을 띄운다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ConfigureLog();

            // Mono reads a PictureBox.LoadAsync download only when the UI thread is free, and
            // allows two connections a host: a list's thumbnails would hold both while the UI
            // thread waits on its next request.
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;

            VersionController version = VersionController.Instance;
            version.UpdateCheckXP();
            version.RemoveNWJS();
            version.RemoveGaltenexWindowsK7();
            // CheckServerStatus runs first, and LastVersion is called only when that check passes.
            if (!version.CheckServerStatus() || !version.LastVersion())
                return;

            foreach (string font in new[] { "SpoqaHanSans-Regular.ttf", "SpoqaHanSans-Bold.ttf", "SpoqaHanSans-Light.ttf" })
            {
                try
                {
                    FontLibrary.RegisterFont(font);
                }
                catch (Exception ex)
                {
                    log.Error("Program :: RegisterFont - " + ex.Message);
                }
            }

            // Application.Run returns only after the login form closes, which ends Main.
            Application.Run(new Views.Login());
        }

        #region LOG
        private static void ConfigureLog()
        {
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
            layout.ActivateOptions();

            // Rolls by size: at 10MB the file is rolled and at most five old files are kept, so
            // logs stay near 60MB.
            RollingFileAppender file = new RollingFileAppender
            {
                File = Common.LOG_PATH + "ZalreVex.log",
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "10MB",
                Layout = layout
            };
            file.ActivateOptions();

            ElasticAppender elastic = new ElasticAppender { Layout = layout };
            elastic.ActivateOptions();

            // Both appenders share one layout and are attached to this assembly's repository, so
            // each line goes to the file and to ElasticAppender.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Program).Assembly), file, elastic);
        }
        #endregion
    }
}

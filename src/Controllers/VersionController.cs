/*
 * Runs startup checks against an update server and removes leftover autostart entries on Windows.
 * A lazily created singleton exposes methods that the caller invokes independently.
 * CheckServerStatus reads a status JSON. LastVersion compares the server's version with the
 * running product version and downloads and launches a setup program when the server's is newer.
 * UpdateCheckXP sets a registry flag and installs update packages on systems older than major
 * version 6. RemoveNWJS and RemoveGaltenexWindowsK7 delete a Run registry value and a common
 * startup shortcut. On those older systems, creating the instance also adds a certificate
 * validation callback to the process-wide ServicePointManager.
 */
using log4net;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace ZalreVex.Controllers
{
    class VersionController
    {
        // 스타트업 경로 불러오기
        private const int CSIDL_COMMON_STARTUP = 0x0018;

        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);

        /// <summary>
        /// Marked volatile so the double-checked lock in Instance publishes a fully constructed
        /// object to other threads.
        /// </summary>
        private static volatile VersionController instance = null;
        private static object syncRoot = new Object();
        public static VersionController Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checking again inside the lock stops two threads that both saw null from
                        // each creating an instance.
                        if (instance == null)
                            instance = new VersionController();
                    }
                }
                return instance;
            }
        }

        private readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private VersionController()
        {
            //XP : .NET 4.0 - SSL/TSL 1.2 Disabled
            if (Environment.OSVersion.Version.Major < 6)
            {
                // ServicePointManager is static, so this callback affects every HTTPS request in
                // the process; because the constructor runs once per singleton, it is added only
                // once.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
            }
        }

        private static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a certificate only when there are no policy errors at all.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns true only when the server version is not newer. It returns false when an update
        /// was offered or when any step throws. Example: server "1.2.0" against product "1.1.9"
        /// gives CompareTo &gt; 0, so false and the update prompt; both "1.2.0" gives true.
        /// </summary>
        public bool LastVersion()
        {
            bool Result = false;

            try
            {
                // The response must contain data.version_info.version; if any level is missing,
                // the null access throws into the catch and the result stays false.
                Versions versions = JsonConvert.DeserializeObject<Versions>(HttpService.doHttpGetRequest(Common.API_SALAD_VERSIONS, new Hashtable() 
                { 
                    {"app", Application.ProductName},
                    {"os", "windows"}
                }));

                Version storeVersion = new Version(versions.data.version_info.version);
                Version myVersion = new Version(Application.ProductVersion);

                if (storeVersion.CompareTo(myVersion) > 0)
                { 

                    Result = false;

                    // Store Version이 높을때 !!!
                    //라스트오더 랜처 업데이트
                    if (MessageBox.Show(versions.data.force_update_message
                        , "라스트오더 업데이트", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
                    {
                        // The relative name saves the download into the current working directory,
                        // replacing any file already there, and runs it from there.
                        string fileName = "Galtenex_Setup.exe";
                        //업데이트 서버와 정식 서버가 통합되기 전까지 다운로드정보는 살라드 서버에서만 유지

                        using (WebClient client = new WebClient())
                        {
                            client.DownloadFile(
                                Common.DOWNLOAD_PATH + "SC/STORE/" + fileName, fileName);
                        }

                        // Process.Start returns without waiting, so the caller gets false while
                        // the setup program runs.
                        Process.Start(fileName);
                    }
                }
                else
                {
                    Result = true;
                }
                

            }
            catch (Exception ex)
            {
                // Network, JSON and version-format errors all end here with a false result.
                MessageBox.Show("업데이트 서버에 접속할 수 없습니다.");
                this.log.Error("VersionController :: LastVersion - " + ex.ToString());
            }

            return Result;
        }
        
        //자동 실행 레지스트리에 남아있는 항목 제거
        public void RemoveNWJS()
        {
            string subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            // Opened writable so DeleteValue can succeed; a missing Run key yields null and
            // nothing is done.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subkey, true))
            {
                if (null != key)
                {
                    // Checked first because DeleteValue throws when the value does not exist.
                    if (key.GetValueNames().Contains("Galtenex"))
                        key.DeleteValue("Galtenex");
                }
            }
        }

        //업데이트 키 확인
        public bool UpdateCheckXP()
        {
            // Returns true only when installation of the packages was started; it returns false on
            // newer systems or when the package is already listed.
            if (Environment.OSVersion.Version.Major < 6)
            {
                string subkey = "SYSTEM\\WPA\\POSReady";
                RegistryKey key = Registry.LocalMachine.OpenSubKey(subkey, true);
                if (null == key)
                {
                    key = Registry.LocalMachine.CreateSubKey(subkey);
                }
                // The null test comes first so Convert.ToInt32 is reached only for an existing
                // value; any nonzero value is left unchanged.
                if (null == key.GetValue("Installed") ||
                    Convert.ToInt32(key.GetValue("Installed")) == 0)
                {
                    key.SetValue("Installed", 1, RegistryValueKind.DWord);
                }
                key.Close();

                subkey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                using (RegistryKey key2 = Registry.LocalMachine.OpenSubKey(subkey))
                {
                    //KB4019276 설치 여부 확인
                    if (key2.GetSubKeyNames().Contains("KB4019276") == false)
                    {
                        this.log.Info("KB4019276 설치 시작");
                        MessageBox.Show("프로그램 실행에 필요한 WindowsUpdate를 시작합니다.\r\n설치가 완료되면 재부팅해주세요.");

                        //라스트오더 KB4019276 설치
                        string fileName = "windowsxp-kb4019276-x86-embedded-kor.exe";
                        string fileName2 = "windowsxp-kb4019276-x86-embedded-enu.exe";

                        Process prc;
                        using (WebClient client = new WebClient())
                        {
                            // Both packages are downloaded before either installer is started.
                            client.DownloadFile(
                                Common.DOWNLOAD_PATH + "SC/Packages/" + fileName, fileName);

                            client.DownloadFile(
                                Common.DOWNLOAD_PATH + "SC/Packages/" + fileName2, fileName2);
                        }

                        prc = Process.Start(fileName);
                        // Blocks the calling thread until the installer exits.
                        prc.WaitForExit();
                        log.Debug("KB4019276_KOR - EXIT CODE : " + prc.ExitCode);

                        // The second installer runs for every exit code of the first except 3010.
                        if (prc.ExitCode != 3010)
                        {
                            prc = Process.Start(fileName2);
                            prc.WaitForExit();
                            log.Debug("KB4019276_ENU - EXIT CODE : " + prc.ExitCode);
                        }

                        // True is returned regardless of the installers' exit codes.
                        return true;
                    }
                }
            }




            return false;
        }
        public bool CheckServerStatus()
        {
            bool Result = false;

            try
            {
                // A missing "status" or "message" key makes the cast or ToString throw, which ends
                // in the catch with false.
                JObject status = JObject.Parse(HttpService.doHttpGetRequest(Common.DOWNLOAD_PATH + "status.json"));
                // Only the exact string "unhealthy" blocks; any other status counts as healthy.
                if(((JValue)status["status"]).ToString().Equals("unhealthy"))
                {
                    MessageBox.Show(((JValue)status["message"]).ToString());
                }
                else
                {
                    Result = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("서버상태 확인 중 에러가 발생했습니다.");
                log.Error("VersionController :: CheckServerStatus - " + ex.ToString());
            }

            return Result;
        }

        // 라스트오더 K7 자동실행부 제거
        public void RemoveGaltenexWindowsK7()
        {
            // Capacity of 260 gives the MAX_PATH-sized buffer that SHGetSpecialFolderPath writes
            // into.
            StringBuilder path = new StringBuilder(260);

            // 전체 스타트업 폴더에서 라스트오더 관련 바로가기 확인 및 삭제
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_STARTUP, false);
            string appPath = path.ToString() + "\\라스트오더 K7 주문관리.lnk";
            // A failed delete is only logged, so startup continues.
            if(File.Exists(appPath))
            {
                try
                {
                    File.Delete(appPath);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                }
            }
        }
    }
}

/*
 * Static WinForms helpers: a number check on text, sound playback from the sound folder, and API
 * response validation that treats the code "S0000" as success and shows an error box otherwise.
 * Also included are enabling double buffering through reflection and building a dotted control
 * path up to the containing form. A Clone extension creates a new control and copies public
 * writable properties onto it.
 */
using ZalreVex.Contents;
using log4net;
using MetroFramework;
using Newtonsoft.Json.Linq;
using System;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

namespace ZalreVex.Utils
{
    class Util
    {
        // LOGGER
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Decimal 검사
        /// </summary>
        /// <param name="text"></param>
        public static bool ValidDecimal(string text)
        {
            // True only when the text parses as an unsigned 64-bit integer: "12" passes, while
            // "-1", "1.5" and "" fail.
            return UInt64.TryParse(text, out _);
        }

        public static void PlaySound(string fileName)
        {
            // A null or empty name, or "default", plays default_sound.wav from Common.SOUND_PATH.
            if (string.IsNullOrEmpty(fileName) || fileName.Equals("default"))
            {
                fileName = "default_sound.wav";
            }

            using (SoundPlayer player = new SoundPlayer(Common.SOUND_PATH + fileName))
            {
                try
                {
                    // Playback errors, such as a missing file, are logged and not rethrown.
                    player.Play();
                }
                catch (Exception ex)
                {
                    log.Error($"[PlaySound] :: {ex}");
                }
            }
        }

        public static string ResponseValidation(object sender, string response)
        {
            string code = null;
            string msg = null;
            var control = sender as Control;
            if (!string.IsNullOrEmpty(response))
            {
                try
                {
                    // Text that is not valid JSON is ignored, so code stays null and the response
                    // is handled as a failure.
                    var result = JObject.Parse(response);
                    code = result["code"]?.ToString();
                    msg = result["msg"]?.ToString();
                }
                catch { }
            }
            if (code == "S0000")
            {
                log.Debug($"[{control?.Name}]\r\n{response}");
            }
            else
            {
                log.Error($"[ResponseValidation :: {control?.Name}]\r\n{response}");
                // On failure, sender must be a Control, because TopLevelControl is read without a
                // null check. The server's msg is shown, or fixed fallback text if there is none.
                MetroMessageBox.Show(control.TopLevelControl, msg ?? "처리에 실패하였습니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Returns the raw code, which is null when the response was empty or unparsable.
            return code;
        }

        public static void SetDoubleBuffered(System.Windows.Forms.Control c)
        {
            // Does nothing in a remote desktop session.
            if (System.Windows.Forms.SystemInformation.TerminalServerSession) return;

            // DoubleBuffered is protected on Control, so it can only be set from outside through
            // reflection.
            System.Reflection.PropertyInfo aProp = typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            aProp.SetValue(c, true, null);
        }

        public static Tuple<string, string> GetTrackData(object control)
        {
            string _path = "";
            string _root = "";
            if (control is Control)
            {
                Control _current = control as Control;
                // Walks up the parent chain, prefixing each name, until it reaches a Form or
                // MetroForm. For example, button "btnOk" in panel "pnlMain" on form "MainForm"
                // gives ("pnlMain.btnOk", "MainForm"). Without a form ancestor, the topmost
                // control appears both at the start of the path and as the root. A non-Control
                // argument gives ("", "").
                while (!(_current is Form) && !(_current is MetroFramework.Forms.MetroForm))
                {
                    _path = _current.Name + (_path.Length > 0 ? "." : "") + _path;
                    if (_current.Parent is null)
                    {
                        break;
                    }
                    else
                    {
                        _current = _current.Parent;
                    }
                }
                _root = _current?.Name;
            }
            return Tuple.Create(_path, _root);
        }
    }

    public static class ControlExtensions
    {
        /// <summary>
        /// Creates a T with its parameterless constructor and copies every public writable property
        /// except WindowTarget. Get-only properties such as Controls are skipped, so child controls
        /// are not carried over. An exception from any getter or setter propagates to the caller.
        /// </summary>
        public static T Clone<T>(this T controlToClone) where T : Control
        {
            PropertyInfo[] controlProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            T instance = Activator.CreateInstance<T>();

            foreach (PropertyInfo propInfo in controlProperties)
            {
                if (propInfo.CanWrite)
                {
                    if (propInfo.Name != "WindowTarget")
                        propInfo.SetValue(instance, propInfo.GetValue(controlToClone, null), null);
                }
            }
            return instance;
        }
    }
}

/*
 * Installs a font for every process when its file is not already in the Windows Fonts folder. It
 * downloads the file by bare name, copies it into that folder, reads its family name, loads it
 * with AddFontResource and records it under the machine Fonts registry key. Only the file name of
 * the argument is used; its directory part is ignored.
 */
using Microsoft.Win32;
using System;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;

namespace ZalreVex.Utils
{
    public class FontLibrary
    {
        [DllImport("gdi32.dll")]
        private static extern int AddFontResource(string fontFilePath);
       
        private static string _keyName = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
        public static void RegisterFont(string sourceFontFilePath)
        {
            // The Fonts folder is the parent of the System folder plus "Fonts", e.g.
            // C:\Windows\System32 gives C:\Windows\Fonts.
            string fontsFolder = Path.Combine(Directory.GetParent(
            Environment.GetFolderPath(Environment.SpecialFolder.System)).FullName, "Fonts");
            string fontFileName = Path.GetFileName(sourceFontFilePath);
            string fontFilePath = Path.Combine(fontsFolder, fontFileName);

            // The check is by file name only, so any existing file of that name skips the
            // download, load and registry write.
            if (!File.Exists(fontFilePath))
            {
                //download font
                using (WebClient webClient = new WebClient())
                {
                    // The file is saved under its bare name in the current working directory, then
                    // copied over any same-named file in the Fonts folder.
                    webClient.DownloadFile(ZalreVex.Contents.Common.DOWNLOAD_PATH + "SC/Packages/" + fontFileName, fontFileName);
                }

                File.Copy(fontFileName, fontFilePath, true);

                PrivateFontCollection private_font_collection = new PrivateFontCollection();
                private_font_collection.AddFontFile(fontFilePath);
                // The first family's name becomes the registry value name, and its data is the
                // bare file name.
                string strFontName = private_font_collection.Families[0].Name;
                private_font_collection.Dispose();

                // Load the font file into the process's memory space. This allows GDI and 
                // Direct Write to access the font
                AddFontResource(fontFilePath);
              
                // Register the font with the system so that it will be available to all processes
                Registry.SetValue(_keyName, strFontName, fontFileName, RegistryValueKind.String);
            }
        }
    }
}

/*
 * Swaps the icon of a program file by running two batch scripts from the hsPath folder through
 * cmd.exe. The first script extracts icons from a source file into hsPath\icons. The first file
 * found there, or a fallback icon.ico, is then passed to the second script, which writes the
 * modified copy to targetFilePath. Both steps are followed by polling, and success is judged only
 * by whether the target file exists afterwards.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace dalravia
{
    public  class IconUtils
    {
        /**替换图标*/
        public static bool replaceIcon(String hsPath,String sourceFilePath, String beModifySource, String targetFilePath)
        {
            // Paths are placed inside double-quoted command lines, so any quote or line break in
            // them ends the call with false before anything runs.
            if (hasUnsafeChars(hsPath) || hasUnsafeChars(sourceFilePath) || hasUnsafeChars(beModifySource) || hasUnsafeChars(targetFilePath))
            {
                return false;
            }
            string file_dir = hsPath + "\\icons\\";
            DirectoryInfo dir_info = new DirectoryInfo(file_dir);
            if (dir_info.Exists)
            {
                // Old extracted icons are removed so that the file picked below comes from this
                // run.
                foreach (FileInfo file in dir_info.GetFiles())
                {
                    file.Delete();
                }
                
            }

            var abc = ExeCmd("\"" + hsPath + "\\hs_extract.bat\" \"" + sourceFilePath + "\"");
            int countx = 0;
            // Polls for up to about 11 seconds until the extractor writes at least one file;
            // Refresh lets the DirectoryInfo see a folder that the extractor created.
            while ((!dir_info.Exists || dir_info.GetFiles().Count() == 0) &&countx <= 10) {
                countx++;
                Thread.Sleep(1000);
                dir_info.Refresh();
            }

            string icon_ico_path=null;
            if (!dir_info.Exists||dir_info.GetFiles().Count()==0)
            {
                // When nothing was extracted, the code falls back to an icon.ico in
                // dir_info.Parent.Parent.
                icon_ico_path = dir_info.Parent.Parent.FullName + "\\icon.ico";
            }else
            {
                // With several extracted icons, whichever file GetFiles lists first is used.
                icon_ico_path = dir_info.GetFiles()[0].FullName;
            }
            var abcx = ExeCmd("\"" + hsPath + "\\hs_replace_icon.bat\" \"" + beModifySource + "\" \"" + targetFilePath + "\" \"" + icon_ico_path + "\" ");
            int count = 0;
            // Waits up to about 11 seconds for the target file to appear.
            while (!File.Exists(targetFilePath)&&count <= 10)
            {
                count++;
                Thread.Sleep(1000);
            }
            if (!File.Exists(targetFilePath))
            {
                return false;
            }
            return true;
        }
        private static bool hasUnsafeChars(string value)
        {
            // A null value counts as acceptable here.
            return value != null && value.IndexOfAny(new char[] { '"', '\r', '\n' }) >= 0;
        }
        private static string ExeCmd(string cmd)
        {
            using (Process p = new Process { StartInfo = { FileName = "cmd.exe", UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true } })
            {
                p.Start();
                // Standard error is drained as it comes, so a full pipe can't stop the command.
                p.BeginErrorReadLine();
                // Appending &exit makes cmd quit after the command, so ReadToEnd can return; an
                // empty command just exits.
                cmd = string.IsNullOrEmpty(cmd) ? "exit" : string.Format("{0}&exit", cmd);
                p.StandardInput.WriteLine(cmd);
                p.StandardInput.AutoFlush = true;
                // Blocks until cmd ends, then returns everything it wrote to standard output.
                return p.StandardOutput.ReadToEnd();
            }
        }
    }
}

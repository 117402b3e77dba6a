/*
 * Reads and writes single INI values through IniFile, converting the text it reads to the
 * requested type.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace dalravia
{
    public class InIHelper
    {
        /// <param name="FileName">文件路径</param>
        /// <param name="section">节点名称[如[TypeName]]</param>
        /// <param name="key">键</param>
        /// <returns>读取到的值</returns>
        public static T ReadConfig<T>(string FileName, string section, string key)
        {
            if (File.Exists(FileName))
            {
                IniFile iniFile = new IniFile(FileName);
                var value = iniFile.ReadContentValue(section, key);
                // A missing file, missing key or whitespace-only value all give default(T), for
                // example 0 for int.
                if (value == null || string.IsNullOrEmpty(value.Trim()))
                    return default(T);
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), value, true);

                return (T)Convert.ChangeType(value, typeof(T));

            }
            return default(T);
        }
        /// <param name="FileName">文件路径</param>
        /// <param name="section">节点名称[如[TypeName]]</param>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        /// <returns> void </returns>
        public static void WriteConfig(string FileName, string section, string key, string value)
        {
            if (!File.Exists(FileName))
            {
                // An empty file is created first so that IniFile receives a file that exists.
                using (FileStream fs = new FileStream(FileName, FileMode.Create))
                {

                }
            }

            IniFile iniFile = new IniFile(FileName);
            iniFile.WriteContentValue(section, key, value);
        }
    }
}

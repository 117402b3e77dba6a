using System;
using System.Collections.Generic;
using System.IO;

namespace dalravia
{
    /// <summary>
    /// Reads and writes one INI file in managed code: sections and keys match case-insensitively,
    /// and a write keeps every other section and key.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public string ReadContentValue(string section, string key)
        {
            List<string> lines = readLines();
            int sectionEnd;
            int index = find(lines, section, key, out sectionEnd);
            if (index < 0)
            {
                return null;
            }
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void WriteContentValue(string section, string key, string value)
        {
            List<string> lines = readLines();
            int sectionEnd;
            int index = find(lines, section, key, out sectionEnd);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, key + "=" + value);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> readLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// The index of the key's line in the section, or -1; sectionEnd is the index after the
        /// section's last entry, or -1 when the file has no such section.
        /// </summary>
        private static int find(List<string> lines, string section, string key, out int sectionEnd)
        {
            bool inSection = false;
            sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (inSection && line.Length > 0)
                {
                    sectionEnd = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}

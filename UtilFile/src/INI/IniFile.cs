/*
 * Reads and writes an INI file by parsing the whole file into an ordered list of sections, each an
 * ordered list of key/value pairs. Every public call reloads the file through Load, so nothing is
 * cached between calls. Writes and deletes change that list and rewrite the whole file through
 * Save. Blank lines and comments are dropped on load, so they are lost after the first write.
 * Section and key names are compared case-sensitively.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UtilFile.INI
{
    /// <summary>
    /// INI 文件读写（托管实现）：[节] 与 键=值，读写时保持文件中的顺序
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// 读取键值；节或键不存在时返回空串
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            string value;
            // List.Find returns a default KeyValuePair when no section matches; its Value is null,
            // which the check below relies on.
            List<KeyValuePair<string, string>> entries = Load().Find(s => s.Key == section).Value;
            if (entries == null)
            {
                return string.Empty;
            }
            value = entries.Find(e => e.Key == key).Value;
            // A missing key also gives a null Value; a key stored with an empty value returns the
            // same empty string, so the two cases look alike.
            return value ?? string.Empty;
        }

        /// <summary>
        /// 读取一个节的全部键值，按文件中的顺序
        /// </summary>
        public Dictionary<string, string> GetAllKeyValue(string section)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            List<KeyValuePair<string, string>> entries = Load().Find(s => s.Key == section).Value;
            if (entries != null)
            {
                foreach (KeyValuePair<string, string> entry in entries)
                {
                    // Load already keeps only one entry per key in each section, so this
                    // assignment never overwrites.
                    result[entry.Key] = entry.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// 写入键值，节或键不存在时新增
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections = Load();
            int s = sections.FindIndex(x => x.Key == section);
            if (s < 0)
            {
                // A new section is added at the end of the file, and its index is the last
                // position.
                sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(section, new List<KeyValuePair<string, string>>()));
                s = sections.Count - 1;
            }
            List<KeyValuePair<string, string>> entries = sections[s].Value;
            int k = entries.FindIndex(e => e.Key == key);
            // A null value is stored as an empty string.
            KeyValuePair<string, string> entry = new KeyValuePair<string, string>(key, value ?? string.Empty);
            if (k < 0)
            {
                entries.Add(entry);
            }
            else
            {
                // Replacing in place keeps the key at its old position in the section.
                entries[k] = entry;
            }
            Save(sections);
        }

        /// <summary>
        /// 删除一个键；键为空时删除整个节
        /// </summary>
        public void IniDeleteValue(string section, string key)
        {
            List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections = Load();
            if (string.IsNullOrEmpty(key))
            {
                // A null or empty key removes the whole section and all its keys.
                sections.RemoveAll(x => x.Key == section);
            }
            else
            {
                foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> s in sections.FindAll(x => x.Key == section))
                {
                    s.Value.RemoveAll(e => e.Key == key);
                }
            }
            // Save runs even when nothing matched, so a missing file is created empty.
            Save(sections);
        }

        private List<KeyValuePair<string, List<KeyValuePair<string, string>>>> Load()
        {
            List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            // A missing file reads as having no sections, so reads return empty values and the
            // first write creates the file.
            if (!File.Exists(path))
            {
                return sections;
            }
            List<KeyValuePair<string, string>> current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                // Only whole-line comments starting with ; or # are skipped; text after a value,
                // such as "v ;c", stays part of the value.
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    // A section name that appears again later in the file merges into the first
                    // section's list instead of forming a second section.
                    current = sections.Find(x => x.Key == name).Value;
                    if (current == null)
                    {
                        current = new List<KeyValuePair<string, string>>();
                        sections.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(name, current));
                    }
                    continue;
                }
                int eq = line.IndexOf('=');
                // Lines before any section header are skipped, as are lines with no = or with =
                // first; eq > 0 rejects an empty key.
                if (current != null && eq > 0)
                {
                    string key = line.Substring(0, eq).Trim();
                    // Removing before adding makes the last occurrence of a duplicate key win and
                    // moves it to the end of the section.
                    current.RemoveAll(e => e.Key == key);
                    // Only the first = splits the line, so "a=b=c" stores key a with value b=c.
                    current.Add(new KeyValuePair<string, string>(key, line.Substring(eq + 1).Trim()));
                }
            }
            return sections;
        }

        private void Save(List<KeyValuePair<string, List<KeyValuePair<string, string>>>> sections)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> s in sections)
            {
                text.Append('[').Append(s.Key).Append(']').AppendLine();
                foreach (KeyValuePair<string, string> e in s.Value)
                {
                    text.Append(e.Key).Append('=').Append(e.Value).AppendLine();
                }
            }
            // Path.GetFullPath comes first so a bare file name still gives a directory.
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            // Writes UTF-8 without a byte order mark; Load also reads the file as UTF-8.
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }
    }
}

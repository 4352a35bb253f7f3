using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Peltevel
{
    /// <summary>
    /// One loaded language file: its culture code, display name and key/text table.
    /// </summary>
    public class Language
    {
        private readonly string _code;
        private readonly string _name;
        private readonly Dictionary<string, string> _strings;

        public Language(string code, string name, Dictionary<string, string> strings)
        {
            _code = code;
            _name = name;
            _strings = strings;
        }

        /// <summary>
        /// Returns the text for the key, or the key itself when the file has no such entry.
        /// </summary>
        public string GetLocalizedString(string key)
        {
            string value;
            return _strings.TryGetValue(key, out value) ? value : key;
        }

        public string GetLanguageName()
        {
            return _name;
        }

        public string GetLanguageCode()
        {
            return _code;
        }
    }

    /// <summary>
    /// Loads the language files (Languages\*.xml beside the exe) of the form
    /// &lt;language code="en-US" name="English"&gt;&lt;string key="..."&gt;text&lt;/string&gt;...&lt;/language&gt;.
    /// </summary>
    public static class LanguageHelper
    {
        private static readonly List<Language> _languages = new List<Language>();

        /// <summary>
        /// Replaces the loaded list with the files found now, so a second call reloads without
        /// duplicates. A missing folder or a malformed file throws.
        /// </summary>
        public static void LoadLanguageFiles()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            string[] files = Directory.GetFiles(folder, "*.xml");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);

            var languages = new List<Language>();
            foreach (string file in files)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlElement root = doc.DocumentElement;
                if (root.Name != "language" || root.GetAttribute("code") == "")
                {
                    throw new XmlException("Not a language file: " + file);
                }

                var strings = new Dictionary<string, string>();
                foreach (XmlElement e in root.GetElementsByTagName("string"))
                {
                    strings[e.GetAttribute("key")] = e.InnerText;
                }
                languages.Add(new Language(root.GetAttribute("code"), root.GetAttribute("name"), strings));
            }

            _languages.Clear();
            _languages.AddRange(languages);
        }

        /// <summary>
        /// The loaded language with this code, or null when there is none.
        /// </summary>
        public static Language SelectLanguage(string code)
        {
            return _languages.Find(l => string.Equals(l.GetLanguageCode(), code, StringComparison.OrdinalIgnoreCase));
        }

        public static List<Language> GetLanguageList()
        {
            return new List<Language>(_languages);
        }
    }
}

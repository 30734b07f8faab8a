using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace StringSource
{
    /// <summary>
    /// The texts shown to the user, looked up by key. They are read once from the strings file
    /// embedded in this assembly for the system's UI language (StringSource.&lt;culture&gt;.txt, one
    /// key=text per line); when there is no file for that language, the en-US file is used.
    /// </summary>
    public class StringSrc
    {
        private const string DefaultLanguage = "en-US";

        private static object _locker = new object();
        private static StringSrc _Instance = null;

        private Dictionary<string, string> _Strings = new Dictionary<string, string>();
        private string _SystemLanguageName;

        private StringSrc()
        {
            _SystemLanguageName = CultureInfo.CurrentUICulture.Name;
            Assembly assembly = typeof(StringSrc).Assembly;
            Stream stream = assembly.GetManifestResourceStream("StringSource." + _SystemLanguageName + ".txt");
            if (stream == null)
            {
                stream = assembly.GetManifestResourceStream("StringSource." + DefaultLanguage + ".txt");
            }
            if (stream == null)
            {
                return;
            }
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int index = line.IndexOf('=');
                    if (index > 0)
                    {
                        _Strings[line.Substring(0, index)] = line.Substring(index + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The lock makes concurrent first calls (the start-up worker thread and the UI thread)
        /// load the file only once.
        /// </summary>
        public static StringSrc GetInstance()
        {
            lock (_locker)
            {
                if (_Instance == null)
                {
                    _Instance = new StringSrc();
                }
            }
            return _Instance;
        }

        /// <summary>
        /// The system's UI culture name, e.g. "en-US" or "zh-CN".
        /// </summary>
        public string SystemLanguageName
        {
            get { return _SystemLanguageName; }
        }

        /// <summary>
        /// The text for the key; a key the file lacks is returned as it is.
        /// </summary>
        public string FindSourceString(string key)
        {
            string text;
            if (key != null && _Strings.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }
    }
}

/*
 * Stand-in for the data-exchange SDK's property list (the real SDK is on no registry): key=value
 * lines read from a file, where # starts a comment, or pairs added by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Gov.Datacenter.Util
{
    [Serializable]
    public class FileProperties
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public FileProperties()
        {
        }

        public FileProperties(string file)
        {
            foreach (string line in File.ReadAllLines(file))
            {
                string text = line.Trim();
                int equals = text.IndexOf('=');
                if (text.StartsWith("#") || equals < 0)
                    continue;
                values[text.Substring(0, equals).Trim()] = text.Substring(equals + 1).Trim();
            }
        }

        public object this[string key]
        {
            get { return values[key]; }
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            values.Add(key, value);
        }
    }
}

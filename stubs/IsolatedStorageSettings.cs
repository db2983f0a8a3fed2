// Stand-in: replaces the phone platform's IsolatedStorageSettings, which .NET here does not have.
// It keeps the values in memory, Save() writes them to a file in .NET's isolated storage, and the
// first use reads that file back. Only string values are stored, so the file holds name and value
// strings in turn.
using System.Collections.Generic;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private const string FileName = "ApplicationSettings";

        public static IsolatedStorageSettings ApplicationSettings { get; } = Load();

        private Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        /// <summary>
        /// Throws ArgumentException when the key is already present.
        /// </summary>
        public void Add(string key, object value)
        {
            values.Add(key, value);
        }

        public void Save()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (BinaryWriter writer = new BinaryWriter(store.CreateFile(FileName)))
            {
                foreach (KeyValuePair<string, object> pair in values)
                {
                    writer.Write(pair.Key);
                    writer.Write((string)pair.Value);
                }
            }
        }

        private static IsolatedStorageSettings Load()
        {
            IsolatedStorageSettings settings = new IsolatedStorageSettings();
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (store.FileExists(FileName))
                {
                    using (BinaryReader reader = new BinaryReader(store.OpenFile(FileName, FileMode.Open)))
                    {
                        while (reader.BaseStream.Position < reader.BaseStream.Length)
                        {
                            settings.values.Add(reader.ReadString(), reader.ReadString());
                        }
                    }
                }
            }
            return settings;
        }
    }
}

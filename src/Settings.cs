/*
 * Stores string settings in the application's isolated storage and reads them back as a requested
 * type, saving to storage after every write.
 */
using System.IO.IsolatedStorage;

namespace RandomJokes.Classes
{
    public static class Settings
    {
        private static IsolatedStorageSettings Setting = IsolatedStorageSettings.ApplicationSettings;

        public static void StoreSetting(string name, string value)
        {
            StoreSetting<string>(name, value);
        }

        private static void StoreSetting<TValue>(string name, TValue value)
        {
            if (!Setting.Contains(name))
            {
                Setting.Add(name, value);
            }
            else
            {
                Setting[name] = value;
            }
            Setting.Save();
        }

        public static bool TryGetSetting<TValue>(string name, out TValue value)
        {
            if (Setting.Contains(name))
            {
                // The cast must match the stored type: a value stored as a string and read with
                // TValue set to int throws InvalidCastException rather than returning false.
                value = (TValue)Setting[name];
                return true;
            }
            else
            {
                value = default(TValue);
                return false;
            }
        }
    }
}

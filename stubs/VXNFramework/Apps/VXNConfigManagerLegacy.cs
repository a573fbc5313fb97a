// Stand-in for VXNFramework's legacy settings manager: our own BinaryFormatter load/save of a
// settings object to "<type name>.bin".
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using VXNFramework.Config;

namespace VXNFramework.Apps
{
    public static class VXNConfigManagerLegacy
    {
        private static string configDirectory;

        /// <summary>
        /// Folder of the .bin files. Default: ApplicationData/&lt;entry assembly name, or "VXNFramework"&gt;.
        /// Setting null or empty goes back to the default.
        /// </summary>
        public static string ConfigDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(configDirectory))
                {
                    string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    return Path.Combine(appData, VXNPath.ApplicationName);
                }
                return configDirectory;
            }
            set
            {
                configDirectory = value;
            }
        }

        /// <summary>Loads ConfigDirectory/&lt;type.Name&gt;.bin, or a new instance when it does not exist.</summary>
        public static object LoadBIN(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            return LoadBIN(Path.Combine(ConfigDirectory, type.Name + ".bin"), type);
        }

        /// <summary>
        /// Deserializes the file when it exists (throws when it cannot be read or holds another type);
        /// returns Activator.CreateInstance(type) when path is empty or the file does not exist.
        /// </summary>
        public static object LoadBIN(string path, Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return Activator.CreateInstance(type);
            }
            object loaded;
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                loaded = formatter.Deserialize(stream);
            }
            if (loaded == null || !type.IsInstanceOfType(loaded))
            {
                string found = loaded == null ? "null" : loaded.GetType().FullName;
                throw new InvalidDataException("'" + path + "' holds " + found + ", not " + type.FullName + ".");
            }
            return loaded;
        }

        /// <summary>
        /// Serializes config to ConfigDirectory/&lt;type name&gt;.bin, creating the folder. The object is
        /// serialized in memory first, so a failure leaves any earlier file as it was.
        /// </summary>
        public static void SaveBIN(object config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            string directory = ConfigDirectory;
            string path = Path.Combine(directory, config.GetType().Name + ".bin");
            byte[] data;
            using (MemoryStream buffer = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(buffer, config);
                data = buffer.ToArray();
            }
            Directory.CreateDirectory(directory);
            File.WriteAllBytes(path, data);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using BTLibAbstractions;
using NativeServicesAbstractions.NativeServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CommonHelper
{
    /// <summary>
    /// Key/value store kept as one JSON object in a file of the file service. The file is read
    /// once when the helper is created; changes stay in memory until Save (or a saveImmediate
    /// write, or Remove) writes the whole object back.
    /// </summary>
    public class StorageHelper
    {
        private const string DEFAULT_FILE_NAME = "storage.json";

        private readonly IFileService fileService;
        private readonly string filePath;
        private readonly JsonSerializerSettings serializerSettings;
        private readonly JsonSerializer serializer;
        private Dictionary<string, JToken> values;

        public StorageHelper(IFileService fs) : this(fs, DEFAULT_FILE_NAME, null)
        {
        }

        /// <summary>
        /// dateFormat is the format dates are written in (e.g. "dd.MM.yyyy"); null keeps the ISO
        /// format.
        /// </summary>
        public StorageHelper(IFileService fs, string fileName, string dateFormat)
        {
            fileService = fs;
            filePath = fs.LocalPathForFile(fileName);
            serializerSettings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
            if (dateFormat != null)
            {
                serializerSettings.DateFormatString = dateFormat;
            }
            serializer = JsonSerializer.Create(serializerSettings);
            load();
        }

        /// <summary>
        /// The stored value, or fallback when the key is missing or its value cannot be read as a
        /// T.
        /// </summary>
        public T Get<T>(string key, T fallback = default)
        {
            T result = fallback;
            if (values.TryGetValue(key, out JToken token) && token != null)
            {
                try
                {
                    result = token.ToObject<T>(serializer);
                }
                catch (Exception ex)
                {
                    this.Log($"{key}: {ex.Message}");
                }
            }
            return result;
        }

        public void AddOrReplace<T>(string key, T value, bool saveImmediate = false)
        {
            values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value, serializer);
            if (saveImmediate)
            {
                Save();
            }
        }

        /// <summary>
        /// Removes the key and writes the file at once.
        /// </summary>
        public void Remove(string key)
        {
            if (values.Remove(key))
            {
                Save();
            }
        }

        public void Save()
        {
            string json = JsonConvert.SerializeObject(values, serializerSettings);
            using (Stream stream = fileService.FileCreate(filePath))
            using (StreamWriter writer = new StreamWriter(stream))
            {
                writer.Write(json);
            }
        }

        /// <summary>
        /// A missing or unreadable file starts an empty store.
        /// </summary>
        private void load()
        {
            values = new Dictionary<string, JToken>();
            if (fileService.FileExists(filePath))
            {
                try
                {
                    using (Stream stream = fileService.FileOpenRead(filePath))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        values = JsonConvert.DeserializeObject<Dictionary<string, JToken>>(reader.ReadToEnd(), serializerSettings) ?? values;
                    }
                }
                catch (Exception ex)
                {
                    this.Log($"{filePath}: {ex.Message}");
                }
            }
        }
    }
}

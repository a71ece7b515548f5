// Stand-in for Xamarin.Essentials' SecureStorage (Xamarin.Essentials NuGet): the key/value pairs are kept as JSON
// in a file in the user's home folder (~/.serviceapp/securestorage.json) instead of the Android keystore.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public static class SecureStorage
	{
		static string filePath => Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".serviceapp", "securestorage.json");
		static readonly object fileLock = new object ();

		public static Task<string> GetAsync (string key)
		{
			lock (fileLock) {
				Read ().TryGetValue (key, out var value);
				return Task.FromResult (value);
			}
		}

		public static Task SetAsync (string key, string value)
		{
			lock (fileLock) {
				var values = Read ();
				values [key] = value;
				Directory.CreateDirectory (Path.GetDirectoryName (filePath));
				File.WriteAllText (filePath, JsonSerializer.Serialize (values));
			}
			return Task.CompletedTask;
		}

		static Dictionary<string, string> Read ()
		{
			return File.Exists (filePath)
				? JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (filePath))
				: new Dictionary<string, string> ();
		}
	}
}

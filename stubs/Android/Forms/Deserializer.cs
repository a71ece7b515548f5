// Stand-in for Xamarin.Forms' Android property store (Xamarin.Forms.Platform.Android.Deserializer): keeps
// Application.Current.Properties between starts, written when the app goes to sleep, in the app's private files
// (~/.serviceapp/PropertyStore.forms), with the DataContractSerializer as Forms does.
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.Dependency (typeof (Xamarin.Forms.Platform.Android.Deserializer))]

namespace Xamarin.Forms.Platform.Android
{
	class Deserializer : IDeserializer
	{
		static string filePath => Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), ".serviceapp", "PropertyStore.forms");

		static readonly DataContractSerializer serializer = new DataContractSerializer (typeof (Dictionary<string, object>));

		public Task<IDictionary<string, object>> DeserializePropertiesAsync ()
		{
			if (!File.Exists (filePath))
				return Task.FromResult<IDictionary<string, object>> (null);
			using (var stream = File.OpenRead (filePath))
				return Task.FromResult ((IDictionary<string, object>) serializer.ReadObject (stream));
		}

		public Task SerializePropertiesAsync (IDictionary<string, object> properties)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (filePath));
			using (var stream = File.Create (filePath))
				serializer.WriteObject (stream, new Dictionary<string, object> (properties));
			return Task.CompletedTask;
		}
	}
}

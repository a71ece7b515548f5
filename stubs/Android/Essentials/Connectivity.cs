// Stand-in for Xamarin.Essentials' Connectivity (Xamarin.Essentials NuGet): this machine reaches the stand-in
// servers on 127.0.0.1, so the network access is reported as Internet.
namespace Xamarin.Essentials
{
	public enum NetworkAccess
	{
		Unknown,
		None,
		Internet
	}

	public static class Connectivity
	{
		public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
	}
}

/*
 * Contract exposing the device's language, country and locale identifier strings.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface ILocalizeService
{
    string DeviceLanguageIdentifier { get; }
    string DeviceCountryIdentifier { get; }
    string DeviceLocaleIdentifier { get; }
}

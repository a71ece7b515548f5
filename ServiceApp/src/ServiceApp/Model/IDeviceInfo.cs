namespace ServiceApp.Model
{
    /// <summary>
    /// An entry of the device information list (a property or the descale history).
    /// </summary>
    public interface IDeviceInfo
    {
    }
}

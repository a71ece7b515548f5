namespace NativeServicesAbstractions.Model
{
    //without Special Access Permissions like SystemAlertWindowPermission because these doesn't show 
    //any OS permission dialog, instead you have to redirect user in the app settings

    /// Represents all known permissions and their meaning exist on popular devices
    public enum Permission
    {
        /// <summary>
        /// Members come after Unknown, so a default or unset value reads as Unknown.
        /// </summary>
        Unknown, // Not desired to use in clients code

        Bluetooth,
        Calendar,
        Camera,
        Contacts,
        Location,
        Microphone,
        Phone,
        Photos, // Photos on the device
        Reminders,
        Sensors,
        Sms,
        Storage, // External storage
        Speech,
        /// <summary>
        /// These finer location grants sit beside Location, so map all three on each platform.
        /// </summary>
        LocationAlways,
        LocationWhenInUse,
        MediaLibrary
    }
}

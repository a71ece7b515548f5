/*
 * Holds one set of stored profile setting values and moves them between the preferences store and
 * a Bluetooth device. The constructor takes the given values, or else the values saved through
 * AppData, or else an empty ProfileSettingValues, and Save writes them back through AppData. Each
 * field has a matching Send method and get method that use the same numeric setting id and pass
 * through DeviceSettingHelper. Send methods skip fields that are null. Get methods overwrite the
 * field with the device's value, or with null on failure. An optional list of available ids limits
 * which settings are exchanged, and the bulk methods pass a completion callback only to the final
 * system-flush request.
 */
using BTLibAbstractions;
using System.Collections.Generic;

namespace CommonHelper
{
    public class StoredProfileSettings
    {
        /// <summary>
        /// Key names for the stored values; notificationKeys pairs each one with a PSV_ name.
        /// </summary>
        public const string SPS_ANAL_SHOWER_POSITION = "SPS_ANAL_SHOWER_POSITION";
        public const string SPS_ANAL_SHOWER_PRESSURE = "SPS_ANAL_SHOWER_PRESSURE";
        public const string SPS_WATER_TEMPERATURE = "SPS_WATER_TEMPERATURE";
        public const string SPS_LADY_SHOWER_POSITION = "SPS_LADY_SHOWER_POSITION";
        public const string SPS_LADY_SHOWER_PRESSURE = "SPS_LADY_SHOWER_PRESSURE";
        public const string SPS_DRYER_STATE = "SPS_DRYER_STATE";
        public const string SPS_OSCILATION_STATE = "SPS_OSCILATION_STATE";
        public const string SPS_ODOUR_EXTRACTION_STATE = "SPS_ODOUR_EXTRACTION_STATE";
        public const string SPS_DRYER_STRENGTH = "SPS_DRYER_STRENGTH";
        public const string SPS_DRYER_TEMPERATURE_LEVEL = "SPS_DRYER_TEMPERATURE_LEVEL";
        public const string SPS_WC_SEAT_HEAT_LEVEL = "SPS_WC_SEAT_HEAT_LEVEL";
        public const string SPS_SYSTEM_FLUSH_STATE = "SPS_SYSTEM_FLUSH_STATE";

        /// <summary>
        /// One static map shared by every instance and assigned to each instance's Values in the
        /// constructor.
        /// </summary>
        public static Dictionary<string, string> notificationKeys = new Dictionary<string, string>
        {
            { "PSV_ANAL_SHOWER_POSITION", SPS_ANAL_SHOWER_POSITION },
            { "PSV_ANAL_SHOWER_PRESSURE", SPS_ANAL_SHOWER_PRESSURE },
            { "PSV_WATER_TEMPERATURE", SPS_WATER_TEMPERATURE },
            { "PSV_LADY_SHOWER_POSITION", SPS_LADY_SHOWER_POSITION },
            { "PSV_LADY_SHOWER_PRESSURE", SPS_LADY_SHOWER_PRESSURE },
            { "PSV_DRYER_STATE", SPS_DRYER_STATE },
            { "PSV_OSCILATION_STATE", SPS_OSCILATION_STATE },
            { "PSV_ODOUR_EXTRACTION_STATE", SPS_ODOUR_EXTRACTION_STATE },
            { "PSV_DRYER_STRENGTH", SPS_DRYER_STRENGTH },
            { "PSV_DRYER_TEMPERATURE_LEVEL", SPS_DRYER_TEMPERATURE_LEVEL },
            { "PSV_WC_SEAT_HEAT_LEVEL", SPS_WC_SEAT_HEAT_LEVEL },
            { "PSV_SYSTEM_FLUSH_STATE", SPS_SYSTEM_FLUSH_STATE },
        };

        /// <summary>
        /// Passed to every DeviceSettingHelper send and get call in this class.
        /// </summary>
        IBluetoothService btService;
        /// <summary>
        /// Only this class can replace it; the Send methods read it and the get callbacks overwrite
        /// its fields.
        /// </summary>
        public ProfileSettingValues Values { get; private set; }

        public StoredProfileSettings(IBluetoothService btService, ProfileSettingValues values = null)
        {
            this.btService = btService;
            // Explicit values take priority. Otherwise the values saved through AppData are used,
            // or an empty object when none were saved, so Values is never null after construction.
            if(values == null)
            {
                Values = AppData.Instance.LoadStoredProfileSettings();
                if(Values == null)
                {
                    Values = new ProfileSettingValues();
                }
            }
            else
            {
                Values = values;
            }
            // Done on both branches, so Values always carries this map whether it was passed in,
            // loaded or newly created.
            Values.NotificationKeys = notificationKeys;
        }

        /// <summary>
        /// Writes the whole Values object under AppData's single stored-profile key, replacing any
        /// earlier save.
        /// </summary>
        public void Save()
        {
            AppData.Instance.SaveStoredProfileSettings(Values);
        }

        /// <summary>
        /// Issues the same twelve reads as ReadAllValuesFromDevice, in the same order, but with no
        /// completion callback.
        /// </summary>
        public void GetValuesFromDevice(List<int> availableSettings = null)
        {
            getShowerPositionFromDevice(availableSettings);
            getShowerPessureFromDevice(availableSettings);
            getWaterTemperatureFromDevice(availableSettings);
            getLadyShowerPositionFromDevice(availableSettings);
            getLadyShowerPressureFromDevice(availableSettings);
            getDryerStateFromDevice(availableSettings);
            getOscilationStateFromDevice(availableSettings);
            getOdourExtractionStateFromdevice(availableSettings);
            getDryerStrengthFromDevice(availableSettings);
            getDryerTemperatureFromDevice(availableSettings);
            getWcSeatHeatFromDevice(availableSettings);
            getSystemFlushStateFromDevice(availableSettings);
        }

        /// <summary>
        /// Starts twelve sends one after another without waiting between them. onFinished goes only
        /// to the system-flush send, so it marks that request's outcome, not that of the earlier
        /// ones.
        /// </summary>
        public void SendAllValuesToDevice(List<int> availableSettings = null, System.Action onFinished = null)
        {
            SendShowerPositionToDevice(availableSettings);
            SendShowerPressureToDevice(availableSettings);
            SendWaterTemperatureToDevice(availableSettings);
            SendLadyShowerPositionToDevice(availableSettings);
            SendLadyShowerPressureToDevice(availableSettings);
            SendDryerStateToDevice(availableSettings);
            SendOscillatorStateToDevice(availableSettings);
            SendOdourExtractionStateTodevice(availableSettings);
            SendDryerStrengthToDevice(availableSettings);
            SendDryerTemperatureToDevice(availableSettings);
            SendWcSeatHeatToDevice(availableSettings);
            SendSystemFlushStateToDevice(availableSettings, onFinished);
        }

        /// <summary>
        /// onFinished is invoked from both callbacks of the last read, so it runs whether the
        /// flush-state read succeeds or fails.
        /// </summary>
        public void ReadAllValuesFromDevice(List<int> availableSettings = null, System.Action onFinished = null)
        {
            getShowerPositionFromDevice(availableSettings);
            getShowerPessureFromDevice(availableSettings);
            getWaterTemperatureFromDevice(availableSettings);
            getLadyShowerPositionFromDevice(availableSettings);
            getLadyShowerPressureFromDevice(availableSettings);
            getDryerStateFromDevice(availableSettings);
            getOscilationStateFromDevice(availableSettings);
            getOdourExtractionStateFromdevice(availableSettings);
            getDryerStrengthFromDevice(availableSettings);
            getDryerTemperatureFromDevice(availableSettings);
            getWcSeatHeatFromDevice(availableSettings);
            getSystemFlushStateFromDevice(availableSettings, onFinished);
        }
 
        /// <summary>
        /// The pattern for every Send method: a null field is logged and skipped; otherwise its
        /// value goes out under the field's setting id, here 4, the same id its get method reads.
        /// </summary>
        public void SendShowerPositionToDevice(List<int> availableSettings = null)
        {
            if (Values.AnalShowerPosition.HasValue)
                setStoredProfileSetting(availableSettings, 4, Values.AnalShowerPosition.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getShowerPositionFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 4, (obj) =>
            {
                // The value must arrive as a boxed int; any other runtime type makes this cast
                // throw InvalidCastException.
                Values.AnalShowerPosition = (int)obj;
            },
            (err) =>
            {
                // A failed read clears the field, so a later Send skips it instead of resending an
                // old value.
                Values.AnalShowerPosition = null;
                failedToGetSetting(4, err as AcError);
            });
        }

        public void SendShowerPressureToDevice(List<int> availableSettings = null)
        {
            if (Values.AnalShowerPressure.HasValue)
                setStoredProfileSetting(availableSettings, 2, Values.AnalShowerPressure.Value);
            else
                this.Log("Ignoring send to device. Value was null");
        }

        void getShowerPessureFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 2, (obj) =>
            {
                Values.AnalShowerPressure = (int)obj;
            },
            (err) =>
            {
                Values.AnalShowerPressure = null;
                failedToGetSetting(2, err as AcError);
            });
        }

        public void SendWaterTemperatureToDevice(List<int> availableSettings = null)
        {
            if (Values.WaterTemperature.HasValue)
                setStoredProfileSetting(availableSettings, 6, Values.WaterTemperature.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getWaterTemperatureFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 6, (obj) =>
            {
                Values.WaterTemperature = (int)obj;
            },
            (err) =>
            {
                Values.WaterTemperature = null;
                failedToGetSetting(6, err as AcError);
            });
        }

        public void SendLadyShowerPositionToDevice(List<int> availableSettings = null)
        {
            if (Values.LadyShowerPosition.HasValue)
                setStoredProfileSetting(availableSettings, 5, Values.LadyShowerPosition.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getLadyShowerPositionFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 5, (obj) =>
            {
                Values.LadyShowerPosition = (int)obj;
            },
            (err) =>
            {
                Values.LadyShowerPosition = null;
                failedToGetSetting(5, err as AcError);
            });
        }

        public void SendLadyShowerPressureToDevice(List<int> availableSettings = null)
        {
            if (Values.LadyShowerPressure.HasValue)
                setStoredProfileSetting(availableSettings, 3, Values.LadyShowerPressure.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getLadyShowerPressureFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 3, (obj) =>
            {
                Values.LadyShowerPressure = (int)obj;
            },
            (err) =>
            {
                Values.LadyShowerPressure = null;
                failedToGetSetting(3, err as AcError);
            });
        }

        public void SendDryerStateToDevice(List<int> availableSettings = null)
        {
            // Booleans go to the device as 1 for true and 0 for false.
            if (Values.DryerState.HasValue)
                setStoredProfileSetting(availableSettings, 9, Values.DryerState.Value ? 1 : 0);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getDryerStateFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 9, (obj) =>
            {
                int val = (int)obj;
                // Only 1 reads as true; any other number, such as 2, becomes false.
                Values.DryerState = val == 1;
            },
            (err) =>
            {
                Values.DryerState = null;
                failedToGetSetting(9, err as AcError);
            });
        }

        public void SendOscillatorStateToDevice(List<int> availableSettings = null)
        {
            if (Values.IsOscillationActive.HasValue)
            {
                // Same 1/0 encoding as the other boolean settings, under setting id 1.
                int val = Values.IsOscillationActive.Value ? 1 : 0;
                setStoredProfileSetting(availableSettings, 1, val);
            }
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getOscilationStateFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 1, (obj) =>
            {
                int val = (int)obj;
                Values.IsOscillationActive = val == 1;
            },
            (err) =>
            {
                Values.IsOscillationActive = null;
                failedToGetSetting(1, err as AcError);
            });
        }

        public void SendOdourExtractionStateTodevice(List<int> availableSettings = null)
        {
            if (Values.IsOdourExtractionActive.HasValue)
                setStoredProfileSetting(availableSettings, 0, Values.IsOdourExtractionActive.Value ? 1 : 0);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getOdourExtractionStateFromdevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 0, (obj) =>
            {
                int val = (int)obj;
                Values.IsOdourExtractionActive = val == 1;
            },
            (err) =>
            {
                Values.IsOdourExtractionActive = null;
                failedToGetSetting(0, err as AcError);
            });
        }

        public void SendDryerStrengthToDevice(List<int> availableSettings = null)
        {
            // Dryer strength uses setting id 13, the same id getDryerStrengthFromDevice reads.
            if (Values.DryerStrength.HasValue)
                setStoredProfileSetting(availableSettings, 13, Values.DryerStrength.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        public void SendDryerTemperatureToDevice(List<int> availableSettings = null)
        {
            if (Values.DryerTemperatureLevel.HasValue)
                setStoredProfileSetting(availableSettings, 8, Values.DryerTemperatureLevel.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getDryerStrengthFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 13, (obj) =>
            {
                Values.DryerStrength = (int)obj;
            },
            (err) =>
            {
                Values.DryerStrength = null;
                failedToGetSetting(13, err as AcError);
            });
        }

        void getDryerTemperatureFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 8, (obj) =>
            {
                Values.DryerTemperatureLevel = (int)obj;
            },
            (err) =>
            {
                Values.DryerTemperatureLevel = null;
                failedToGetSetting(8, err as AcError);
            });
        }

        public void SendWcSeatHeatToDevice(List<int> availableSettings = null)
        {
            if (Values.WcSeatHeatLevel.HasValue)
                setStoredProfileSetting(availableSettings, 7, Values.WcSeatHeatLevel.Value);
            else
                this.Log( "Ignoring send to device. Value was null");
        }

        void getWcSeatHeatFromDevice(List<int> availableSettings = null)
        {
            getStoredProfileSetting(availableSettings, 7, (obj) =>
            {
                Values.WcSeatHeatLevel = (int)obj;
            },
            (err) =>
            {
                Values.WcSeatHeatLevel = null;
                failedToGetSetting(7, err as AcError);
            });
        }

        public void SendSystemFlushStateToDevice(List<int> availableSettings = null, System.Action onFinished = null)
        {
            if (Values.IsSystemFlushActive.HasValue)
                setStoredProfileSetting(availableSettings, 10, Values.IsSystemFlushActive.Value ? 1 : 0, onFinished, onFinished);
            else
            {
                this.Log( "Ignoring send to device. Value was null");
                // Called even when there is nothing to send, so callers of SendAllValuesToDevice
                // still get their completion signal.
                onFinished.CallActionOnSameThread();
            }
        }

        void getSystemFlushStateFromDevice(List<int> availableSettings = null, System.Action onFinished = null)
        {
            getStoredProfileSetting(availableSettings, 10, (obj) =>
            {
                int val = (int)obj;
                Values.IsSystemFlushActive = val == 1;
                // Called after the field is updated, so the completion callback sees the new flush
                // state.
                onFinished.CallActionOnSameThread();
            },
            (err) =>
            {
                Values.IsSystemFlushActive = null;
                failedToGetSetting(10, err as AcError);
                // Also called on failure, after the field is cleared and the error is logged.
                onFinished.CallActionOnSameThread();
            });
        }

        //--------------helper--------------------
        void failedToGetSetting(int settingId, AcError error)
        {
            // The error arrives through an "as AcError" cast, so any other error type arrives here
            // as null and the message prints empty.
            this.Log( $"!!!!!!!!! Failed to read out setting id {settingId} with error {error?.Message} !!!!!!!!!");
        }

        /// <summary>
        /// A null availableSettings list sends the setting without any check. A list sends it only
        /// when it contains the id.
        /// </summary>
        void setStoredProfileSetting(List<int> availableSettings, int settingId, int settingValue, System.Action onSuccess = null, System.Action onFailed = null)
        {
            if(availableSettings == null)
            {
                // The value is always sent as a stored profile setting, under the given id.
                DeviceSettingHelper.SendSettingToDeviceAs(btService, DeviceSettingType.StoredProfileSetting, settingId, settingValue, onSuccess, onFailed);
            }
            else if(availableSettings.Contains(settingId))
            {
                DeviceSettingHelper.SendSettingToDeviceAs(btService, DeviceSettingType.StoredProfileSetting, settingId, settingValue, onSuccess, onFailed);
            }
            else
            {
                // Reached only when a list was given and it lacks this id.
                this.Log( $"Not sending {settingId}. Device does not support this profile setting!");
                // The failure callback still runs, so a completion callback passed as onFailed
                // fires even though nothing was sent.
                onFailed.CallActionOnSameThread();
            }
        }

        /// <summary>
        /// Uses the same list rule as setStoredProfileSetting, but here an unsupported id is
        /// reported through onFailed with an AcError.
        /// </summary>
        void getStoredProfileSetting(List<int> availableSettings, int settingId, System.Action<object> onSuccess, System.Action<object> onFailed)
        {
            if (availableSettings == null)
            {
                DeviceSettingHelper.GetSettingFromDeviceAs(btService, DeviceSettingType.StoredProfileSetting, settingId, onSuccess, onFailed);
            }
            else if (availableSettings.Contains(settingId))
            {
                DeviceSettingHelper.GetSettingFromDeviceAs(btService, DeviceSettingType.StoredProfileSetting, settingId, onSuccess, onFailed);
            }
            else
            {
                this.Log( $"Not getting {settingId}. Device does not support this profile setting!");
                // Sends the failure into the caller's error handler, so the field is set to null
                // and the failure is logged just as for a device error.
                onFailed.CallActionOnSameThread(new AcError(AcError.Code.Unkown, "Device does not support this profile setting!"));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Provides methods to check and write the device settings stored on the device depending on the appliance phase
    /// </summary>
    public class ActiveProfileSettings
    {
        /// <summary>
        /// Key for anal shower position
        /// </summary>
        public const string APS_ANAL_SHOWER_POSITION = "APS_ANAL_SHOWER_POSITION";
        /// <summary>
        /// Key for anal shower pressure
        /// </summary>
        public const string APS_ANAL_SHOWER_PRESSURE = "APS_ANAL_SHOWER_PRESSURE";
        /// <summary>
        /// Key for water temperature
        /// </summary>
        public const string APS_WATER_TEMPERATURE = "APS_WATER_TEMPERATURE";
        /// <summary>
        /// Key for lady shower position
        /// </summary>
        public const string APS_LADY_SHOWER_POSITION = "APS_LADY_SHOWER_POSITION";
        /// <summary>
        /// Key for lady shower pressure
        /// </summary>
        public const string APS_LADY_SHOWER_PRESSURE = "APS_LADY_SHOWER_PRESSURE";
        /// <summary>
        /// Key for dryer state
        /// 0 Off
        /// 1 On / automatic
        /// </summary>
        public const string APS_DRYER_STATE = "APS_DRYER_STATE";
        /// <summary>
        /// Key for oscillation state
        /// 0 Off
        /// 1 On
        /// </summary>
        public const string APS_OSCILATION_STATE = "APS_OSCILATION_STATE";
        /// <summary>
        /// Key for odour extraction state
        /// 0 Off
        /// 1 On
        /// </summary>
        public const string APS_ODOUR_EXTRACTION_STATE = "APS_ODOUR_EXTRACTION_STATE";
        /// <summary>
        /// Key for dryer strengh
        /// </summary>
        public const string APS_DRYER_STRENGTH = "APS_DRYER_STRENGTH";
        /// <summary>
        /// Key for dryer temperature level
        /// </summary>
        public const string APS_DRYER_TEMPERATURE_LEVEL = "APS_DRYER_TEMPERATURE_LEVEL";
        /// <summary>
        /// Key for heat level of your WC heating seat
        /// </summary>
        public const string APS_WC_SEAT_HEAT_LEVEL = "APS_WC_SEAT_HEAT_LEVEL";

        /// <summary>
        /// Values that should be cached persistent and that can be set on the device
        /// </summary>
        public ProfileSettingValues Values { get; private set; }

        private IBluetoothService btService;

        /// <summary>
        /// Creates a new instance of the backup entry
        /// </summary>
        /// <param name="btService">Service instance to communicate with devices</param>
        /// <param name="values">{Optional} values to use</param>
        public ActiveProfileSettings(IBluetoothService btService, ProfileSettingValues values = null)
        {
            // Every send and read goes through this service; it is never checked for null here.
            this.btService = btService;

            // A caller-supplied instance is used as it is and never falls back to what is
            // persisted on the phone.
            if (values == null)
            {
                // Load existing from persistance or fallback to default by creating a new instance
                Values = AppData.Instance.LoadActiveProfileSettings();

                // Persistence may return null when nothing has been saved yet; a fresh instance
                // then supplies the built-in defaults.
                if (Values == null)
                {
                    Values = new ProfileSettingValues();
                }
            }
            else
            {
                // Use own instance
                Values = values;
            }

            // The shared static map is attached to every instance, so property-change
            // notifications for profile values are raised under the APS_ keys instead of their
            // PSV_ names.
            Values.NotificationKeys = notificationKeys;
        }

        #region Save to devices
        
        /// <summary>
        /// Sends all available values from <see cref="Values"/> to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendValuesToDevice(List<int> availableSettings = null)
        {
            // Each call is independent: a value that is null or unsupported is skipped or logged,
            // and the remaining values are still sent.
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
        }

        /// <summary>
        /// Sends all values from <see cref="Values"/> to all available devices
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        /// <param name="onFinished">{Optional} action, currently not invoked</param>
        public void SendAllValuesToDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // The body matches SendValuesToDevice, and onFinished is never invoked, so callers
            // cannot wait on completion through it.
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
        }

        /// <summary>
        /// Reads all available values into <see cref="Values"/> from the previously connected device
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        /// <param name="onFinished">{Optional} action that should be executed once the complete read action is done</param>
        public void ReadAllValuesFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            // Show anal shower position
            getShowerPositionFromDevice(availableSettings);

            // Shover pressure
            getShowerPessureFromDevice(availableSettings);

            // WAter temp
            getWaterTemperatureFromDevice(availableSettings);

            // Lady shower position
            getLadyShowerPositionFromDevice(availableSettings);

            // Lady shower pressure
            getLadyShowerPressureFromDevice(availableSettings);

            // Dryer state
            getDryerStateFromDevice(availableSettings);

            // Oscillation
            getOscilationStateFromDevice(availableSettings);

            // Odour extraction
            getOdourExtractionStateFromdevice(availableSettings);

            // Dryer strength
            getDryerStrengthFromDevice(availableSettings);

            // Dryer temp level
            getDryerTemperatureFromDevice(availableSettings);

            // Wc seat heat level
            getWcSeatHeatFromDevice(availableSettings, onFinished);
        }

        /// <summary>
        /// Save current device setting values into persistance on the phone
        /// </summary>
        public void Save()
        {
            AppData.Instance.SaveActiveProfileSettings(Values);
        }

        /// <summary>
        /// Sends the current <see cref="Values.AnalShowerPosition"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendShowerPositionToDevice(List<int> availableSettings = null)
        {
            // A null value means the setting was never read or the last read failed; sending is
            // skipped so that no guessed value reaches the device.
            if (Values.AnalShowerPosition.HasValue)
            {
                // Setting id 4 carries the anal shower position; the same id is used when reading
                // in getShowerPositionFromDevice.
                setActiveProfileSetting(availableSettings, 4, Values.AnalShowerPosition.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        /// <summary>
        /// Reads id 4 and casts the result to int, so the device callback must deliver a boxed int
        /// or the cast throws.
        /// </summary>
        private void getShowerPositionFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 4, (obj) =>
            {
                // Save as new anal shower position
                Values.AnalShowerPosition = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.AnalShowerPosition = null;

                // On failure, including an unsupported id, the cached value is cleared, so a later
                // send leaves this setting out.
                failedToGetSetting(4, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.AnalShowerPressure"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendShowerPressureToDevice(List<int> availableSettings = null)
        {
            if (Values.AnalShowerPressure.HasValue)
            {
                // Setting id 2 carries the anal shower pressure.
                setActiveProfileSetting(availableSettings, 2, Values.AnalShowerPressure.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getShowerPessureFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 2, (obj) =>
            {
                // Save as new anal shower pressure
                Values.AnalShowerPressure = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.AnalShowerPressure = null;

                failedToGetSetting(2, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.WaterTemperature"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendWaterTemperatureToDevice(List<int> availableSettings = null)
        {
            if (Values.WaterTemperature.HasValue)
            {
                // Setting id 6 carries the water temperature.
                setActiveProfileSetting(availableSettings, 6, Values.WaterTemperature.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getWaterTemperatureFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 6, (obj) =>
            {
                // Save as new water temperature
                Values.WaterTemperature = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.WaterTemperature = null;

                failedToGetSetting(6, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.LadyShowerPosition"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendLadyShowerPositionToDevice(List<int> availableSettings = null)
        {
            if (Values.LadyShowerPosition.HasValue)
            {
                // Setting id 5 carries the lady shower position.
                setActiveProfileSetting(availableSettings, 5, Values.LadyShowerPosition.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getLadyShowerPositionFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 5, (obj) =>
            {
                // Save as new lady shower position
                Values.LadyShowerPosition = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.LadyShowerPosition = null;

                failedToGetSetting(5, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.LadyShowerPressure"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendLadyShowerPressureToDevice(List<int> availableSettings = null)
        {
            if (Values.LadyShowerPressure.HasValue)
            {
                // Setting id 3 carries the lady shower pressure.
                setActiveProfileSetting(availableSettings, 3, Values.LadyShowerPressure.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getLadyShowerPressureFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 3, (obj) =>
            {
                // Save as new lady shower pressure
                Values.LadyShowerPressure = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.LadyShowerPressure = null;

                failedToGetSetting(3, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.DryerState"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendDryerStateToDevice(List<int> availableSettings = null)
        {
            if (Values.DryerState.HasValue)
            {
                // Booleans travel as integers: true becomes 1 and false becomes 0 on id 9.
                setActiveProfileSetting(availableSettings, 9, Values.DryerState.Value ? 1 : 0);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getDryerStateFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 9, (obj) =>
            {
                // Save as new dryer state
                int data = (int)obj;
                // Only exactly 1 counts as on; any other number, such as 2, is stored as false.
                Values.DryerState = data == 1 ? true : false;
            }, (err) =>
            {
                // Delete old setting
                Values.DryerState = null;

                failedToGetSetting(9, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.IsOscillationActive"/> value to a device
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendOscillatorStateToDevice(List<int> availableSettings = null)
        {
            if (Values.IsOscillationActive.HasValue)
            {
                var value = Values.IsOscillationActive.Value ? 1 : 0;

                // Oscillation uses id 1 and the same 1/0 encoding as the dryer state.
                setActiveProfileSetting(availableSettings, 1, value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getOscilationStateFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 1, (obj) =>
            {
                // Save as new oscillation state
                int data = (int)obj;
                // As with the dryer state, any value other than 1 reads as inactive.
                Values.IsOscillationActive = data == 1 ? true : false;
            }, (err) =>
            {
                // Delete old setting
                Values.IsOscillationActive = null;

                failedToGetSetting(1, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.IsOdourExtractionActive"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendOdourExtractionStateTodevice(List<int> availableSettings = null)
        {
            if (Values.IsOdourExtractionActive.HasValue)
            {
                var value = Values.IsOdourExtractionActive.Value ? 1 : 0;

                // Odour extraction uses id 0, so the supported-list check must allow for a zero
                // id.
                setActiveProfileSetting(availableSettings, 0, value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }

        }

        private void getOdourExtractionStateFromdevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 0, (obj) =>
            {
                // Save as new odour extraction state
                int data = (int)obj;
                Values.IsOdourExtractionActive = data == 1 ? true : false;
            }, (err) =>
            {
                // Delete old setting
                Values.IsOdourExtractionActive = null;

                failedToGetSetting(0, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.DryerStrength"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendDryerStrengthToDevice(List<int> availableSettings = null)
        {
            if (Values.DryerStrength.HasValue)
            {
                // Setting id 13 carries the dryer strength.
                setActiveProfileSetting(availableSettings, 13, Values.DryerStrength.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getDryerStrengthFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 13, (obj) =>
            {
                // Save as new dryer strength
                Values.DryerStrength = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.DryerStrength = null;

                failedToGetSetting(13, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.DryerTemperatureLevel"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendDryerTemperatureToDevice(List<int> availableSettings = null)
        {
            if (Values.DryerTemperatureLevel.HasValue)
            {
                // Setting id 8 carries the dryer temperature level.
                setActiveProfileSetting(availableSettings, 8, Values.DryerTemperatureLevel.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        private void getDryerTemperatureFromDevice(List<int> availableSettings = null)
        {
            getActiveProfileSetting(availableSettings, 8, (obj) =>
            {
                // Save as new dryer temperature level
                Values.DryerTemperatureLevel = (int)obj;
            }, (err) =>
            {
                // Delete old setting
                Values.DryerTemperatureLevel = null;

                failedToGetSetting(8, err as AcError);
            });
        }

        /// <summary>
        /// Sends the current <see cref="Values.WcSeatHeatLevel"/> value to a device if available
        /// </summary>
        /// <param name="availableSettings">List of supported settings</param>
        public void SendWcSeatHeatToDevice(List<int> availableSettings = null)
        {
            if (Values.WcSeatHeatLevel.HasValue)
            {
                // Setting id 7 carries the WC seat heat level.
                setActiveProfileSetting(availableSettings, 7, Values.WcSeatHeatLevel.Value);
            }
            else
            {
                this.Log("Ignoring send to device. Value was null");
            }
        }

        /// <summary>
        /// This is the last read started by ReadAllValuesFromDevice, and only this one receives
        /// onFinished.
        /// </summary>
        private void getWcSeatHeatFromDevice(List<int> availableSettings = null, Action onFinished = null)
        {
            getActiveProfileSetting(availableSettings, 7, (obj) =>
            {
                // Save as new wc seat heat level
                Values.WcSeatHeatLevel = (int)obj;

                // onFinished runs after this read alone. If the device answers out of order,
                // earlier reads may still be pending when it fires.
                onFinished.CallActionOnSameThread();
            }, (err) =>
            {
                // Delete old setting
                Values.WcSeatHeatLevel = null;

                failedToGetSetting(7, err as AcError);

                // onFinished is also invoked on failure, so a caller is released even when the
                // final setting cannot be read.
                onFinished.CallActionOnSameThread();
            });
        }

        private void failedToGetSetting(int settingId, AcError error)
        {
            // error may be null when the failure payload is not an AcError; the null-conditional
            // then logs an empty message.
            this.Log($"!!!!!!!!! Failed to read out setting id {settingId} " +
                     $"with error {error?.Message} !!!!!!!!!");
        }

        #endregion

        #region Send&Retrieve API

        /// <summary>
        /// A null list means the device cannot report which settings it supports, so every id is
        /// tried. A list, even an empty one, limits sending to the ids it contains.
        /// </summary>
        private void setActiveProfileSetting(List<int> availableSettings, int settingId, int settingValue, Action onSuccess = null, Action onFailed = null)
        {
            if (availableSettings == null)
            {
                // Old device that does not support this api
                // Fallback to old behaviour => send it anyway
                DeviceSettingHelper.SendSettingToDeviceAs(btService, DeviceSettingType.ActiveProfileSetting, settingId, settingValue, onSuccess, onFailed);
            }
            else
            {
                if (availableSettings.Contains(settingId))
                {
                    // Device supports this setting
                    // Send it to device as new active profile setting
                    DeviceSettingHelper.SendSettingToDeviceAs(btService, DeviceSettingType.ActiveProfileSetting, settingId, settingValue, onSuccess, onFailed);
                }
                else
                {
                    this.Log($"Not sending {settingId}. Device does not support this profile setting!");

                    // Do not continue
                    onFailed.CallActionOnSameThread();
                }
            }
        }

        /// <summary>
        /// This mirrors setActiveProfileSetting. Here a local AcError is passed to onFailed, so
        /// unsupported ids take the same failure path as device errors.
        /// </summary>
        private void getActiveProfileSetting(List<int> availableSettings, int settingId, Action<object> onSuccess, Action<object> onFailed)
        {
            if (availableSettings == null)
            {
                // Old device that does not support this api
                // Fallback to old behaviour => try to retrieve it anyway
                DeviceSettingHelper.GetSettingFromDeviceAs(btService, DeviceSettingType.ActiveProfileSetting, settingId, onSuccess, onFailed);
            }
            else
            {
                if (availableSettings.Contains(settingId))
                {
                    // Device supports this setting
                    // Retrieve it from device as active profile setting
                    DeviceSettingHelper.GetSettingFromDeviceAs(btService, DeviceSettingType.ActiveProfileSetting, settingId, onSuccess, onFailed);
                }
                else
                {
                    this.Log($"Not getting {settingId}. Device does not support this profile setting!");

                    // Do not continue
                    onFailed.CallActionOnSameThread(new AcError(AcError.Code.NetworkError, "Device does not support this profile setting!"));
                }
            }
        }

        #endregion

        /// <summary>
        /// Maps each profile value's PSV_ key to the APS_ key that is broadcast. This map is static
        /// and shared, so changing it affects every instance.
        /// </summary>
        public static Dictionary<string, string> notificationKeys = new Dictionary<string, string>()
        {
            {"PSV_ANAL_SHOWER_POSITION", APS_ANAL_SHOWER_POSITION},
            {"PSV_ANAL_SHOWER_PRESSURE", APS_ANAL_SHOWER_PRESSURE},
            {"PSV_WATER_TEMPERATURE", APS_WATER_TEMPERATURE},
            {"PSV_LADY_SHOWER_POSITION", APS_LADY_SHOWER_POSITION},
            {"PSV_LADY_SHOWER_PRESSURE", APS_LADY_SHOWER_PRESSURE},
            {"PSV_DRYER_STATE", APS_DRYER_STATE},
            {"PSV_OSCILATION_STATE", APS_OSCILATION_STATE},
            {"PSV_ODOUR_EXTRACTION_STATE", APS_ODOUR_EXTRACTION_STATE},
            {"PSV_DRYER_STRENGTH", APS_DRYER_STRENGTH},
            {"PSV_DRYER_TEMPERATURE_LEVEL", APS_DRYER_TEMPERATURE_LEVEL},
            {"PSV_WC_SEAT_HEAT_LEVEL", APS_WC_SEAT_HEAT_LEVEL},
        };
    }
}

/*
 * Exposes filter-change figures from one cached GenericParameters object. That cache is filled
 * either by an asynchronous device read or by a caller that passes the parameters in. Until a
 * refresh has stored a value, both counts return 0 and both timestamps return the current local
 * time.
 */
using BTAbstractions;
using BTLibAbstractions;
using System;
using static ServiceApp.Utils.DeviceStateAPI;

namespace ServiceApp.Model
{
    public class FilterChangeStatistic
    {
        private GenericParameters _genericParameters;

        /// <summary>
        /// On success the result is stored before onSuccess runs, so the callback already sees the
        /// new values. On failure the cached parameters stay as they were and the error is only
        /// passed on.
        /// </summary>
        public void RefreshFromBleDevice(Action onSuccess = null, Action<AcError> onFailed = null)
        {
            GetGenericParameters(Const.FilterChangeGenericParams,
                (gp) => { _genericParameters = gp; onSuccess?.Invoke(); }, (error) => { onFailed?.Invoke(error); }
            );
        }

        public void RefreshFromGenericParameters(GenericParameters genericParams)
        {
            _genericParameters = genericParams;
        }

        public int DaysUntilNextFilterChange
        {
            get {
                // The int cast applies to whatever numeric value the parameters hold. The default
                // of int is 0.
                return _genericParameters == null ? default : (int)_genericParameters.DaysUntilNextFilterChange;
            }
        }

        public DateTime TimestampAtLastFilterChange
        {
            get
            {
                // The Unix value is converted on every read. With no parameters cached,
                // DateTime.Now is returned, so the result changes from read to read.
                return _genericParameters == null ? DateTime.Now : BTLibAbstractions.Utils.ConvertUnixTimestamp(_genericParameters.TimestampAtLastFilterChange);
            }
        }

        public DateTime TimestampAtLastFilterChangePrompt
        {
            get
            {                
                return _genericParameters == null ? DateTime.Now : BTLibAbstractions.Utils.ConvertUnixTimestamp(_genericParameters.TimeStampAtLastFilterChangePrompt);
            }
        }

        public int NumberOfFilterChanges
        { 
            get { 
                return _genericParameters == null ? default : (int)_genericParameters.NumberOfFilterChanges;
            }
        }
    }
       
}

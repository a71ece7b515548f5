/*
 * Unit tests for the Bluetooth abstraction helpers that run without a phone. They cover the
 * firmware-update check, device types derived from SAP numbers, date and Unix-time conversion, and
 * the one-shot timeout timer.
 */
using System;
using System.Threading;
using BTLibAbstractions;
using Xunit;

namespace ServiceApp.Tests
{
    using Utils = BTLibAbstractions.Utils;

    public class BTLibAbstractionsTests
    {
        [Fact]
        public void NodeNeedsUpdateOnlyWhenTheAppFirmwareIsNewer()
        {
            var node = new NodeInfo(3, null, null, null, null, "05") { FirmwareTS = 41 };

            // An update is needed only for a strictly newer app firmware: 42 > 41 is true, while
            // an equal 41 is false.
            Assert.True(node.UpdateNecessary(42));
            Assert.False(node.UpdateNecessary(41));
        }

        [Fact]
        public void DeviceTypeComesFromTheSapNumber()
        {
            // A scan record carries only the first six characters of the SAP number.
            var device = new BTDevice("11-22-33-44-55-66-77", "LannoNo");
            device.setDeviceTypeFromSapNumber("146.21");

            Assert.Equal(DeviceType.Mera_Comfort, device.DeviceType);
            // Unknown prefixes and null both map to Unknown instead of throwing.
            Assert.Equal(DeviceType.TUMA_A150, DeviceTypeHelper.GetDeviceType("146.27x.xx.x"));
            Assert.Equal(DeviceType.Unknown, DeviceTypeHelper.GetDeviceType("999.99x.xx.x"));
            Assert.Equal(DeviceType.Unknown, DeviceTypeHelper.GetDeviceType(null));
        }

        [Fact]
        public void DatesConvertInTheDeviceFormatAndFromUnixTime()
        {
            Assert.Equal(new DateTime(1985, 5, 29), Utils.GetDateTimeFromString("29.05.1985"));
            Assert.Equal("29.05.1985", Utils.GetStringFromDate(Utils.GetDateTimeFromString("29.05.1985")));
            // An empty string yields DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, Utils.GetDateTimeFromString(""));

            // The result is compared in UTC, so the check does not depend on the machine's time
            // zone.
            Assert.Equal(new DateTime(2017, 4, 10, 12, 13, 9, DateTimeKind.Utc), Utils.ConvertUnixTimestamp(1491826389).ToUniversalTime());
            // A zero timestamp gives back the supplied default text.
            Assert.Equal("-", Utils.DateOrDefaultString(0, "-"));
        }

        [Fact]
        public void TimeoutTimerFiresOnceUnlessStopped()
        {
            int fired = 0;
            int firedAfterStop = 0;

            // The callbacks may run on a timer thread, so the counts are incremented atomically.
            TimeoutTimer.Start(() => Interlocked.Increment(ref fired), 50);
            TimeoutTimer stopped = TimeoutTimer.Start(() => Interlocked.Increment(ref firedAfterStop), 50);
            stopped.Stop();

            // 300 ms is six times the 50 ms timeout, long enough for a second firing, so a count
            // of exactly 1 shows the timer fires once.
            Thread.Sleep(300);

            Assert.Equal(1, fired);
            Assert.Equal(0, firedAfterStop);
        }
    }
}

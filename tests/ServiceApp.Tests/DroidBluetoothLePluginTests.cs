/*
 * Tests for how DroidBluetoothLePlugin passes device results and errors to its
 * IDeviceOperationResultListener. RecordingListener is a DispatchProxy that logs the name and
 * arguments of each listener call, so a test can check which listener method was called and what
 * it received.
 */
using System.Collections.Generic;
using System.Reflection;
using BTLibAbstractions;
using BTLibWrapperAndroid;
using Com.Weltavia.Cymenex.Bleapi.Bleproxi;
using Xunit;

namespace ServiceApp.Tests
{
    public class DroidBluetoothLePluginTests
    {
        public class RecordingListener : DispatchProxy
        {
            public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Calls.Add((targetMethod.Name, args));
                return null;
            }
        }

        /// <summary>
        /// A native error with a fixed description, used to check that the description becomes the
        /// AcError message.
        /// </summary>
        class DeviceError : TlError
        {
            public override string Description => "no answer from node";
        }

        [Fact]
        public void DeviceCallbackReportsResultOrErrorToTheListener()
        {
            var listener = DispatchProxy.Create<IDeviceOperationResultListener, RecordingListener>();
            var recorder = (RecordingListener)(object)listener;
            var plugin = new DroidBluetoothLePlugin { DeviceOperationResultListener = listener };

            // A null error counts as success and passes level 3 on; the second call, with an
            // error, must go to the Failed method as an AcError.
            plugin.DidGetDeviceRegistrationLevel(0, 3, null);
            plugin.DidGetDeviceRegistrationLevel(0, 0, new DeviceError());

            Assert.Equal(2, recorder.Calls.Count);
            Assert.Equal(nameof(IDeviceOperationResultListener.GetDeviceRegistrationLevelSuccess), recorder.Calls[0].Name);
            Assert.Equal(3, recorder.Calls[0].Args[0]);
            Assert.Equal(nameof(IDeviceOperationResultListener.GetDeviceRegistrationLevelFailed), recorder.Calls[1].Name);
            var error = Assert.IsType<AcError>(recorder.Calls[1].Args[0]);
            Assert.Equal("no answer from node", error.Message);
        }

        [Fact]
        public void UsageStatisticsWhileNotConnectedFailToTheirOwnListenerMethod()
        {
            var listener = DispatchProxy.Create<IDeviceOperationResultListener, RecordingListener>();
            var plugin = new DroidBluetoothLePlugin { DeviceOperationResultListener = listener };

            // No device is connected here, so the request must fail straight away, and exactly one
            // listener call is expected: the usage-statistics failure method rather than a general
            // one.
            plugin.GetUsageStatisticsForFunctionIds(new[] { 1, 2 });

            var call = Assert.Single(((RecordingListener)(object)listener).Calls);
            Assert.Equal(nameof(IDeviceOperationResultListener.FunctionUsageStatisticFailed), call.Name);
        }
    }
}

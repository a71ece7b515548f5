/*
 * Unit tests for the device operation queue, node firmware update task, key-value storage and CSV
 * reader, built on hand-written doubles. FakePlugin stands in for the Bluetooth service: it
 * records each request and keeps the listener it is given, so a test can answer requests itself
 * and see when the queue sends the next one. Results reach the queue through MainThreadLoop, which
 * runs on a background thread that the constructor starts once and every test then shares.
 * DirFileService backs file access with a fresh temporary directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using BTLibAbstractions;
using CommonHelper;
using CSV;
using NativeServicesAbstractions.NativeServices;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ServiceApp.Tests
{
    /// <summary>
    /// Putting the class in this xUnit collection keeps these tests from running in parallel with
    /// others in it, since they share the DeviceOperationQueue and MainThreadLoop singletons.
    /// </summary>
    [Collection("AppSingletons")]
    public class CommonHelperTests
    {
        /// <summary>
        /// Plugin double: records the requests and keeps the result listener the queue registers,
        /// so the test answers the requests itself.
        /// </summary>
        public class FakePlugin : DispatchProxy
        {
            public readonly List<string> Requests = new List<string>();
            public IDeviceOperationResultListener Listener;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // DispatchProxy routes a property setter as a set_ method; catching it here keeps
                // the listener out of Requests, so Requests lists only operation calls.
                if (targetMethod.Name == "set_DeviceOperationResultListener")
                    Listener = (IDeviceOperationResultListener)args[0];
                else
                    lock (Requests) Requests.Add(targetMethod.Name);
                return null;
            }
        }

        /// <summary>
        /// Each instance gets its own new temporary directory, so storage reopened through the same
        /// instance sees the same files, while separate instances do not.
        /// </summary>
        class DirFileService : IFileService
        {
            public string BasePath { get; } = Directory.CreateTempSubdirectory().FullName;
            public string LocalPathForFile(string fileName) => Path.Combine(BasePath, fileName);
            public IEnumerable<string> GetFiles(string path) => Directory.GetFiles(path);
            public long GetFileSize(string filePath) => new FileInfo(filePath).Length;
            public bool FileExists(string path) => File.Exists(path);
            public Stream FileCreate(string path) => File.Create(path);
            public Stream FileOpenRead(string path) => File.OpenRead(path);
            public void FileDelete(string path) => File.Delete(path);
            public bool DirectoryExists(string path) => Directory.Exists(path);
            public void DirectoryCreate(string path) => Directory.CreateDirectory(path);
            public void DirectoryDelete(string path) => Directory.Delete(path, true);
        }

        public class DeviceDouble : DispatchProxy
        {
            /// <summary>
            /// Every member other than BleInfo answers false.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_BleInfo" ? new BleInfo("00:11:22:33:44:55", "device") : (object)false;
        }

        /// <summary>
        /// Keeps only the error messages and ignores progress and success callbacks.
        /// </summary>
        class TaskErrors : NodeUpdateTask.IListener
        {
            public readonly List<string> Messages = new List<string>();
            public void TaskUploadProgress(NodeUpdateTask task, float progress) { }
            public void TaskFlashingStarted(NodeUpdateTask task) { }
            public void TaskFinishedWithSuccess(NodeUpdateTask task) { }
            public void TaskFinishedWithError(NodeUpdateTask task, AcError error) => Messages.Add(error.Message);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test, but the
        /// thread is started only when no live loop thread exists yet.
        /// </summary>
        public CommonHelperTests()
        {
            // Results reach the queue through the main thread, as on the phone.
            Forms.Init(null, null);
            if (MainThreadLoop.Instance.Thread?.IsAlive != true)
                new Thread(MainThreadLoop.Instance.Run) { IsBackground = true }.Start();
        }

        static (IBluetoothService Service, FakePlugin Fake) NewPlugin()
        {
            // Each test binds the singleton queue to a fresh proxy, so requests and the listener
            // from an earlier test do not leak into it.
            var service = DispatchProxy.Create<IBluetoothService, FakePlugin>();
            DeviceOperationQueue.Instance.Init(service);
            return (service, (FakePlugin)(object)service);
        }

        /// <summary>
        /// Polls for up to 5000 ms and fails the test if the condition never becomes true.
        /// </summary>
        static void WaitFor(Func<bool> condition) => Assert.True(SpinWait.SpinUntil(condition, 5000));

        [Fact]
        public void QueueSendsOneRequestAtATimeAndGoesOnAfterAFailure()
        {
            var (plugin, fake) = NewPlugin();
            var results = new List<object>();
            bool done = false;
            var queue = DeviceOperationQueue.Instance;

            queue.ExecuteOperation("nodes", () => plugin.GetNodeList(), ok => results.Add(ok), err => results.Add("nodes failed"));
            queue.ExecuteOperation("info", () => plugin.GetDeviceInfo(), ok => results.Add("info ok"), err => results.Add(err));
            queue.ExecuteOperation("alive", () => plugin.KeepAlive(), ok => done = true);

            // The first request goes out during ExecuteOperation itself, so nothing needs to be
            // waited for here, while the later two are held back.
            Assert.Equal(new[] { "GetNodeList" }, fake.Requests);
            fake.Listener.NodeListSuccess(new[] { 1, 15 });
            // The next request is sent only after the result has passed through the main thread,
            // which is why this waits instead of asserting at once.
            WaitFor(() => fake.Requests.Count == 2);
            Assert.Equal("GetDeviceInfo", fake.Requests[1]);

            // The failure goes to the error callback, and the queue still moves on to KeepAlive.
            fake.Listener.DeviceInfoFailed(new AcError(AcError.Code.DEVICE_DID_NOT_RESPOND, "no answer"));
            WaitFor(() => fake.Requests.Count == 3 && results.Count == 2);
            Assert.Equal("KeepAlive", fake.Requests[2]);
            Assert.Equal(new[] { 1, 15 }, results[0]);
            Assert.Equal("no answer", Assert.IsType<AcError>(results[1]).Message);
            fake.Listener.KeepAliveSuccess();
            WaitFor(() => done);
        }

        [Fact]
        public void QueueTimesOutASilentOperationAndStartsTheNext()
        {
            var (plugin, fake) = NewPlugin();
            bool timedOut = false, succeeded = false, done = false;

            // Arguments after the success callback: no error callback, a timeout callback, and a
            // 200 ms timeout; GetNodeList is never answered.
            DeviceOperationQueue.Instance.ExecuteOperation("silent", () => plugin.GetNodeList(), ok => succeeded = true, null, () => timedOut = true, 200);
            DeviceOperationQueue.Instance.ExecuteOperation("next", () => plugin.KeepAlive(), ok => done = true);

            WaitFor(() => timedOut && fake.Requests.Count == 2);
            Assert.Equal("KeepAlive", fake.Requests[1]);
            fake.Listener.KeepAliveSuccess();
            WaitFor(() => done);
            // The success callback must not run for an operation that has already timed out.
            Assert.False(succeeded);
        }

        [Fact]
        public void NodeUpdateTaskStartedAgainAfterItEndedRunsItsStepsAgain()
        {
            // Makes file access available to code that resolves IFileService through
            // DependencyService.
            DependencyService.Register<IFileService, DirFileService>();
            var device = DispatchProxy.Create<ICymeNexDevice, DeviceDouble>();
            var task = new NodeUpdateTask(new NodeInfo(2, "", "", "", "", ""), new BinaryContent("/missing/0x02_RS0101_TS5.bin", 10), null);
            var errors = new TaskErrors();

            task.Start(device, null, errors);
            // The second Start comes after the first run has ended with an error and must report
            // that error again, which shows the steps run a second time.
            task.Start(device, null, errors);

            Assert.Equal(new[] { "Firmware file not found", "Firmware file not found" }, errors.Messages);
        }

        [Fact]
        public void StorageHelperKeepsValuesForANewInstanceOnTheSameFile()
        {
            var files = new DirFileService();
            var storage = new StorageHelper(files, "device.bck", "dd.MM.yyyy");
            // The time 17:30 does not come back on reopening, since the format "dd.MM.yyyy" keeps
            // only day, month and year.
            storage.AddOrReplace("DATE", new DateTime(2021, 3, 4, 17, 30, 0), true);
            storage.AddOrReplace("SERIAL", "123456");
            storage.Save();
            storage.AddOrReplace("UNSAVED", 7);

            var reopened = new StorageHelper(files, "device.bck", "dd.MM.yyyy");

            Assert.Equal(new DateTime(2021, 3, 4), reopened.Get<DateTime>("DATE"));
            Assert.Equal("123456", reopened.Get<string>("SERIAL"));
            // UNSAVED was added after Save, so a new instance does not see it and falls back to
            // the default of -1.
            Assert.Equal(-1, reopened.Get("UNSAVED", -1));

            // No Save follows, so the check below expects Remove to write the file by itself.
            reopened.Remove("SERIAL");
            Assert.Null(new StorageHelper(files, "device.bck", null).Get<string>("SERIAL"));
        }

        [Fact]
        public void CsvReaderReadsTheFirmwarePackageTable()
        {
            string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "FWPackageVersion.csv");
            File.WriteAllText(path, "Package|0|1|2C\r\n2.0.1|A12|R34|R56\r\n2.0.2|A13|R35|R57\n");

            using (var reader = new CsvReader(path, Encoding.UTF8, '\n', '|', 1))
            {
                // Lines are split on '\n' only, so a line ending in "\r\n" keeps '\r' in its last
                // field; the final row has no '\r', and the trailing newline adds no empty row.
                Assert.Equal(new[] { "Package", "0", "1", "2C\r" }, reader.Header);
                var rows = reader.ReadRows().ToList();
                Assert.Equal(2, rows.Count);
                Assert.Equal(new[] { "2.0.1", "A12", "R34", "R56\r" }, rows[0]);
                Assert.Equal(new[] { "2.0.2", "A13", "R35", "R57" }, rows[1]);
            }
        }
    }
}

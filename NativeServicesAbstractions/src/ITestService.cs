/*
 * Contract holding a settable MockDataConfig as the current test configuration.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface ITestService
{
    MockDataConfig CurTestConfig { get; set; }
}

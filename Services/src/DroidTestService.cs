/*
 * Holds a MockDataConfig that callers set and read through CurTestConfig; nothing else happens
 * here.
 */
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidTestService : IDroidService.ITestService{
  
	MockDataConfig mTestConfig;

	public MockDataConfig CurTestConfig
	{ 
		get{ return mTestConfig; }
		set{ mTestConfig = value; }
	}

    public DroidTestService()
    {
		
    }
	 
}

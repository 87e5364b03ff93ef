// Stand-in for the control system's runtime library (Crestron.SimplSharp and the namespaces the
// video wall module names), which no registry here serves: the threading types the modules use.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection {}

    public class CEvent
    {
        readonly EventWaitHandle handle = new EventWaitHandle( false, EventResetMode.AutoReset );
        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();
        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}

// Named in the video wall module's using lines; none of their types is used.
namespace Crestron.SimplSharp.Net {}
namespace Crestron.SimplSharp.Net.Http {}
namespace Crestron.SimplSharp.Cryptography {}
namespace Crestron.SimplSharpPro {}
namespace Crestron.SimplSharpPro.CrestronThread {}
namespace Crestron.SimplSharpPro.Diagnostics {}
namespace Crestron.SimplSharpPro.DeviceSupport {}
namespace Crestron.SimplSharpPro.Ethernet {}

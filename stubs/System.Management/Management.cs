// Stand-in for System.Management (WMI), which is a Windows service: every query reports that no
// WMI service is here, so callers take their ManagementException fallback.
using System.Collections;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementBaseObject
    {
        public object this[string propertyName]
        {
            get { return null; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal ManagementObjectCollection()
        {
        }

        public IEnumerator GetEnumerator()
        {
            return new ManagementObject[0].GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string scope, string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            throw new ManagementException("No WMI service is available on this machine.");
        }
    }
}

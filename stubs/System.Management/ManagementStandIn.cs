// Stand-in for System.Management (WMI), which Windows serves and this machine can't have; Mono's
// own assembly throws NotImplementedException when a query runs. It holds only the members that
// 002_BOOTSTRAPTOR calls. A query "select * from <class>" answers with that class's instances from
// a text file that describes the machine, named by the environment variable WMI_MACHINE_FILE and
// read at each query. Each "[<class>]" line starts an instance of that class, followed by its
// "Name=Value" lines. No file, or no such class, gives no instances.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public enum ImpersonationLevel
    {
        Impersonate = 3
    }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }
        public bool EnablePrivileges { get; set; }
    }

    /// <summary>
    /// The machine file describes the local namespace root\cimv2; there is nothing to connect to.
    /// </summary>
    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options)
        {
        }

        public void Connect()
        {
        }
    }

    public class WqlObjectQuery
    {
        public WqlObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }
        internal object Value { get; set; }
    }

    public class PropertyDataCollection : List<PropertyData>
    {
    }

    public class ManagementBaseObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// A property that the machine file leaves out has no value.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                PropertyData property = properties.Find(p => p.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));
                return property == null ? null : property.Value;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly WqlObjectQuery query;

        public ManagementObjectSearcher(WqlObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectSearcher(ManagementScope scope, WqlObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection instances = new ManagementObjectCollection();
            string className = query.QueryString.Substring(query.QueryString.LastIndexOf(' ') + 1);
            string file = Environment.GetEnvironmentVariable("WMI_MACHINE_FILE");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return instances;
            }
            ManagementObject instance = null;
            foreach (string line in File.ReadAllLines(file))
            {
                string text = line.Trim();
                int equals = text.IndexOf('=');
                if (text.StartsWith("["))
                {
                    instance = text.Trim('[', ']').Equals(className, StringComparison.OrdinalIgnoreCase) ? new ManagementObject() : null;
                    if (instance != null)
                    {
                        instances.Add(instance);
                    }
                }
                else if (instance != null && equals > 0)
                {
                    instance.Properties.Add(new PropertyData { Name = text.Substring(0, equals).Trim(), Value = text.Substring(equals + 1).Trim() });
                }
            }
            return instances;
        }

        public void Dispose()
        {
        }
    }
}

/*
 * Reads one named property from the instances of a WMI class and converts it to a type the caller
 * chooses. The method connects to the given namespace with impersonation and privileges enabled,
 * then selects every instance of the class. It compares each property name to the requested one
 * without regard to case and converts the match with Convert.ChangeType. If nothing matches, it
 * returns default(T).
 */
using System;

using System.Management;


namespace BOOTSTRAPTOR
{
    /// <summary>
    /// Provide basic function by WMI
    /// </summary>
    public class WMIHelper
    {
        /// <summary>
        /// Get system data by namespace and property
        /// </summary>
        /// <typeparam name="T">data tyep</typeparam>
        /// <param name="namespaceName">equered namespace</param>
        /// <param name="className">equered class</param>
        /// <param name="propertyName">equered property</param>
        /// <returns>value</returns>
        public static T GetDataByNamespaceAndProperty<T>(
            string namespaceName,
            string className,
            string propertyName)
        {
            //Default value
            T ret = default(T);

            ConnectionOptions connOption = new ConnectionOptions();
            connOption.Impersonation = ImpersonationLevel.Impersonate;
            connOption.EnablePrivileges = true;

            ManagementScope scope = new ManagementScope(namespaceName, connOption);
            // Nothing here catches exceptions, so a failure while connecting, querying or
            // converting reaches the caller.
            scope.Connect();

            WqlObjectQuery wmiQuery = new WqlObjectQuery("Select * from " + className);
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, wmiQuery);

            if (searcher != null)
            {
                // The break below leaves only the property loop, so when several instances carry
                // the property, the last one's value is returned.
                foreach (ManagementBaseObject condition in searcher.Get())
                {
                    PropertyDataCollection propCol = condition.Properties;

                    foreach (PropertyData prop in propCol)
                    {
                        if (prop.Name.Equals(propertyName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            ret = (T)Convert.ChangeType(condition[propertyName], typeof(T));
                            
                            break;
                        }
                    }
                }
                searcher.Dispose();
            }

            return ret;
        }
    }
}

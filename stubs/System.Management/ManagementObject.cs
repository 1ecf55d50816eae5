// Stand-in for WMI's System.Management: an instance read from the repository file and its
// properties.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ObjectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        internal readonly List<ManagementObject> Items = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    /// <summary>
    /// Here the properties can only be enumerated, whereas the System.Management collection can
    /// also be indexed by property name and has a Count.
    /// </summary>
    public class PropertyDataCollection : IEnumerable
    {
        internal readonly List<PropertyData> Items = new List<PropertyData>();

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}

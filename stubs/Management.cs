// Stand-in for WMI (System.Management), which Mono doesn't have: compiled only off Windows. It
// answers the one query the program makes, Win32_LogicalDisk: one object per drive of
// DriveInfo.GetDrives(), with its Name and DriveType.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection disks = new ManagementObjectCollection();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                ManagementObject disk = new ManagementObject();
                // WMI names a drive "C:", its root without the trailing separator.
                disk.Properties["Name"] = drive.Name.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // WMI and System.IO.DriveType share the numbering.
                disk.Properties["DriveType"] = (uint)drive.DriveType;
                disks.Items.Add(disk);
            }
            return disks;
        }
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
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }
}

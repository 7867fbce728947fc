/*
 * Models a connected portable device and its content as a tree. A device holds its identity and
 * reads its friendly and storage names on demand from a property set. Folders hold lists of child
 * objects, each carrying an id, name and path. A collection type groups device instances alongside
 * a device manager field.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using PortableDeviceApiLib;
using IPortableDeviceValues = PortableDeviceApiLib.IPortableDeviceValues;
using IPortableDeviceKeyCollection = PortableDeviceApiLib.IPortableDeviceKeyCollection;
using System.Diagnostics;

namespace MobileDevice
{
	public partial class PortableDevice
	{
		private bool _disposed = false;

		private readonly PortableDeviceClass device;


		public string DeviceId { get; set; }

		public string FriendlyName
		{
			get
			{
				// Retrieve the friendly name
				string value;
				// Nothing is cached; every get calls GetContentsProperties anew and reads the
				// friendly-name key from the returned values.
				GetContentsProperties().GetStringValue(ref WPD_DEVICE_PROPERTIES_V1.WPD_DEVICE_FRIENDLY_NAME, out value);
				return value;
			}
		}

		public string StorageName
		{
			get
			{
				// Retrieve the storage name
				string value;
				// Uses the generic object-name key rather than a device key, read from the same
				// property set.
				GetContentsProperties().GetStringValue(ref WPD_OBJECT_PROPERTIES_V1.WPD_OBJECT_NAME, out value);
				return value;
			}
		}

		PortableDeviceFolder rootFolder;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string name;
		string path;

		internal PortableDeviceClass Device
		{
			get
			{
				return device;
			}
		}
	}

	public class PortableDeviceFolder : PortableDeviceObject
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		IList<PortableDeviceObject> files;
		public IList<PortableDeviceObject> Files
		{
			get;
			set;
		}
	}

	public abstract class PortableDeviceObject
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string id;
		/// <summary>
		/// Id and Name can be assigned only inside this class; Path can be set from outside.
		/// </summary>
		public string Id { get; private set; }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string name;
		public string Name { get; private set; }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string path;
		public string Path { get; set; }
	}

	public class PortableDeviceCollection : Collection<PortableDevice>
	{
		private readonly PortableDeviceManager devMgr;
	}
}

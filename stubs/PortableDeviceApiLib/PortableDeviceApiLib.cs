/*
 * Stand-in for PortableDeviceApiLib, the COM interop library of Windows Portable Devices (not
 * served by any registry): the types that MobileDevice's PortableDevice holds or calls, with those members
 * alone. There is no WPD service off Windows, so opening a device's content fails with the
 * COMException that Windows gives for a COM class that is not registered.
 */
using System;
using System.Runtime.InteropServices;

namespace PortableDeviceApiLib
{
	public struct _tagpropertykey
	{
		public Guid fmtid;
		public uint pid;
	}

	public interface IPortableDeviceKeyCollection
	{
	}

	public interface IPortableDeviceValues
	{
		void GetStringValue(ref _tagpropertykey key, out string pValue);
	}

	public interface IPortableDeviceProperties
	{
		void GetValues(string pszObjectID, IPortableDeviceKeyCollection pKeys, out IPortableDeviceValues ppValues);
	}

	public interface IPortableDeviceContent
	{
		void Properties(out IPortableDeviceProperties ppProperties);
	}

	public class PortableDeviceClass
	{
		public void Content(out IPortableDeviceContent ppContent)
		{
			throw new COMException("Windows Portable Devices is not available (class not registered)", unchecked((int)0x80040154));
		}
	}

	public class PortableDeviceManager
	{
	}
}

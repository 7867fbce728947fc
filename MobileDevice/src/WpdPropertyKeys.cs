/*
 * The Windows Portable Devices property keys that PortableDevice reads (as PortableDevice.h defines
 * them); static fields, not readonly, since GetStringValue takes them by ref.
 */
using System;
using PortableDeviceApiLib;

namespace MobileDevice
{
	public static class WPD_DEVICE_PROPERTIES_V1
	{
		public static _tagpropertykey WPD_DEVICE_FRIENDLY_NAME = new _tagpropertykey { fmtid = new Guid("26D4979A-E643-4626-9E2B-736DC0C92FDC"), pid = 12 };
	}

	public static class WPD_OBJECT_PROPERTIES_V1
	{
		public static _tagpropertykey WPD_OBJECT_NAME = new _tagpropertykey { fmtid = new Guid("EF6B490D-5CD8-437A-AFFC-DA8B60EE4A3C"), pid = 4 };
	}
}

/*
 * The other half of PortableDevice: reads the property values of the device object through WPD.
 */
using PortableDeviceApiLib;

namespace MobileDevice
{
	public partial class PortableDevice
	{
		// "DEVICE" is WPD's id of the device object itself; null keys ask for all of its values.
		private IPortableDeviceValues GetContentsProperties()
		{
			IPortableDeviceContent content;
			IPortableDeviceProperties properties;
			IPortableDeviceValues values;
			device.Content(out content);
			content.Properties(out properties);
			properties.GetValues("DEVICE", null, out values);
			return values;
		}
	}
}

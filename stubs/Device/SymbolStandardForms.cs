// Stands in on the desktop for the handheld's Symbol standard forms library (Symbol.StandardForms):
// the device choice is made without any UI.
namespace Symbol.StandardForms
{
	public static class SelectDevice
	{
		/// <summary>Returns the first of the devices (null if there are none); pTitle is unused.</summary>
		public static Symbol.Audio.Device Select(string pTitle, Symbol.Audio.Device[] pDevices)
		{
			if (pDevices == null || pDevices.Length == 0)
				return null;
			return pDevices[0];
		}
	}
}

// Stands in on the desktop for the handheld's Symbol audio library (Symbol.Audio):
// each beep is written as one line on standard output instead of being played.
using System;

namespace Symbol.Audio
{
	public enum AudioType
	{
		Standard,
		Simulated
	}

	public enum ChangeType
	{
		Enabled,
		Disabled
	}

	public class AudioStatus
	{
		public ChangeType Change { get; set; }
	}

	/// <summary>An audio output. The desktop has one, of type Standard.</summary>
	public class Device
	{
		public Device(AudioType pAudioType)
		{
			AudioType = pAudioType;
		}

		public AudioType AudioType { get; private set; }

		/// <summary>A new array on each call, holding one Standard device.</summary>
		public static Device[] AvailableDevices
		{
			get { return new Device[] { new Device(AudioType.Standard) }; }
		}
	}

	public abstract class Controller : IDisposable
	{
		/// <summary>Title of the device selection.</summary>
		public static string Title = "Audio";

		protected Controller(Device pDevice)
		{
			Device = pDevice;
		}

		public Device Device { get; private set; }

#pragma warning disable 67
		/// <summary>Never raised: the desktop output is never enabled or disabled.</summary>
		public event EventHandler ChangeNotify;
#pragma warning restore 67

		public abstract void PlayAudio(int duration, int frequency);

		/// <summary>Always null: there are no status changes.</summary>
		public virtual AudioStatus GetNextStatus()
		{
			return null;
		}

		public virtual void Dispose()
		{
		}

		/// <summary>Writes "BEEP &lt;frequency&gt; Hz &lt;duration&gt; ms" on standard output; returns at once.</summary>
		protected static void WriteBeep(int duration, int frequency)
		{
			Console.Out.WriteLine("BEEP " + frequency + " Hz " + duration + " ms");
			Console.Out.Flush();
		}
	}

	public class StandardAudio : Controller
	{
		public StandardAudio(Device pDevice) : base(pDevice)
		{
		}

		public override void PlayAudio(int duration, int frequency)
		{
			WriteBeep(duration, frequency);
		}
	}

	public class SimulatedAudio : Controller
	{
		public SimulatedAudio(Device pDevice) : base(pDevice)
		{
		}

		public override void PlayAudio(int duration, int frequency)
		{
			WriteBeep(duration, frequency);
		}
	}
}

/*
 * Plays short tones through a Symbol audio controller that every instance shares through static
 * fields. The first PlaySound, and the first one after Dispose, asks SelectDevice to choose from
 * Device.AvailableDevices and builds a standard or simulated controller for that device. Later
 * calls reuse that controller. ConfigSound switches playback on or off for all instances, and each
 * named Play method is a fixed frequency and duration pair, some chained with pauses.
 */
namespace BC_Sound
{
    using System;
    using Symbol.Audio;
    using Symbol.StandardForms;
    using System.Windows.Forms;
    using System.Threading;
    public class BcSound
    {
        //Track whether Dispose has been called.
        private static bool disposed = false;
        /// <summary>
        /// Static, so every instance shares it; null until the first PlaySound and again after
        /// Dispose.
        /// </summary>
        private static Symbol.Audio.Controller MyAudioController = null;
        /// <summary>
        /// Static like the controller, so ConfigSound on any instance mutes or unmutes all of them;
        /// starts true.
        /// </summary>
        private static Boolean FPlaySound = true;

        public void ConfigSound(bool pPlaySound)
        {
            FPlaySound = pPlaySound;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Call Dispose on your shared context.
                    if (MyAudioController != null)
                    {
                        MyAudioController.Dispose();
                        // The next PlaySound makes a new controller instead of using this one.
                        MyAudioController = null;
                    }

                }
            }
            // Once set, later Dispose calls do nothing, even for a different instance, until a new
            // controller is made.
            disposed = true;
        }

        /// <summary>
        /// Takes the next status from the controller on each ChangeNotify; a null status is
        /// skipped, and the Enabled and Disabled cases take no further action.
        /// </summary>
        private void MyAudioController_ChangeNotify(object sender, EventArgs e)
        {
            AudioStatus anStatus = MyAudioController.GetNextStatus();
            if (anStatus != null)
            {
                switch (anStatus.Change)
                {
                    case ChangeType.Enabled:
                        break;
                    case ChangeType.Disabled:
                        break;
                }
            }

        }

        public void PlaySound(int pFrequency, int pDuration)
        {
            if (MyAudioController == null)
            {
                // Runs only while no controller exists: the first time, and again after a Dispose,
                // whose next call then releases the new controller.
                InitSound();
                disposed = false;
            }
            try
            {
                if (FPlaySound == true)
                {
                    // Arguments reach PlayAudio as duration then frequency, the reverse of this
                    // method's order: PlaySound(440, 300) calls PlayAudio(300, 440).
                    MyAudioController.PlayAudio(pDuration, pFrequency);
                }
            }
            catch
            {
                // Any exception from PlayAudio lands here, including the one raised when InitSound
                // made no controller; only a message is shown and nothing is rethrown.
                MessageBox.Show("PlayAudio failed. Speaker/Hardware is not available", "PlayAudio");
            }
        }

        bool InitSound()
        {
            bool anInitialized = true;
            Device MyAudioDevice = (Device)SelectDevice.Select(Symbol.Audio.Controller.Title, Device.AvailableDevices);
            switch (MyAudioDevice.AudioType)
            {
                case AudioType.Standard:
                    MyAudioController = new StandardAudio(MyAudioDevice);
                    break;
                case AudioType.Simulated:
                    MyAudioController = new SimulatedAudio(MyAudioDevice);
                    break;
                default:
                    // Other audio types leave the controller null; PlaySound ignores the false
                    // result, so its next call runs InitSound again.
                    anInitialized = false;
                    break;
            }
            if (MyAudioController != null)
                MyAudioController.ChangeNotify += new EventHandler(MyAudioController_ChangeNotify);
            return anInitialized;
        }
        
        public void PlayScanErrorSound() 
        {
            PlaySound(2092, 800);
        }
        public void PlayMultiProdWarningSound()
        {
            PlaySound(523, 600);
        }
        public void PlayProdInBoSound()
        {
            PlaySound(330, 600);
        }
        public void PlayNotFoundInOrderSound()
        {
            PlaySound(440, 300);
        }
        public void PlayConflictSound()
        {
            PlaySound(208, 400);
        }
        public void PlayWarningSound()
        {
            // Three tones rising from 87 to 175 with two 100 ms sleeps, so the sleeps alone hold
            // the calling thread for 200 ms.
            PlaySound(87, 50);
            Thread.Sleep(100);
            PlaySound(139, 50);
            Thread.Sleep(100);
            PlaySound(175, 50);
        }
        public void PlayWrongProductSound()
        {
            // Two tones with a 150 ms sleep between them on the calling thread.
            PlaySound(247, 100);
            Thread.Sleep(150);
            PlaySound(220, 75);
        }
    }
}

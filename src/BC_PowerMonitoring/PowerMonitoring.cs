using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace BC_PowerMonitoring
{
    /// <summary>
    /// Queues the power changes of the machine and raises PowerNotify once for each one queued.
    /// The listener takes the change with GetNextPowerInfo. On the desktop the changes come from
    /// SystemEvents.PowerModeChanged: a resume is queued as Wake and a suspend as Suspend. Battery
    /// and power-source changes are not queued, since they are not a power state.
    /// </summary>
    public class PowerMonitoring
    {
        /// <summary>
        /// One state per change, compared with == (the form switches on it), so the values are
        /// distinct and not combined. Unknown is 0, so a PowerInfo whose Flags were never set
        /// reads as Unknown, which the form ignores.
        /// </summary>
        public enum SystemPowerStates
        {
            Unknown = 0,
            Wake = 1,
            Off = 2,
            Suspend = 3,
            Critical = 4,
            LigthSleep = 5,
            Sleep = 6
        }

        /// <summary>
        /// One queued power change.
        /// </summary>
        public class PowerInfo
        {
            public SystemPowerStates Flags;
        }

        /// <summary>
        /// Raised on the thread that reports the change, not on the UI thread, once per change
        /// queued while notifications are enabled.
        /// </summary>
        public event EventHandler PowerNotify;

        private readonly Queue<PowerInfo> FQueue = new Queue<PowerInfo>();
        private readonly object FLock = new object();
        private bool FEnabled = false;
        private PowerModeChangedEventHandler FHandler;

        public PowerMonitoring()
        {
            FHandler = new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
        }

        /// <summary>
        /// Starts listening. Calling it again while enabled does nothing. Where the runtime has no
        /// power events the subscription may never fire, and that is not an error.
        /// </summary>
        public void EnableNotifications()
        {
            lock (FLock)
            {
                if (FEnabled)
                {
                    return;
                }
                FEnabled = true;
            }
            try
            {
                SystemEvents.PowerModeChanged += FHandler;
            }
            catch (Exception)
            {
                // No system event support here: no power change will ever be queued.
            }
        }

        /// <summary>
        /// Stops listening. The changes already queued stay available to GetNextPowerInfo.
        /// SystemEvents holds its subscribers in a static list, so this must be called before the
        /// listener goes away.
        /// </summary>
        public void DisableNotifications()
        {
            lock (FLock)
            {
                if (!FEnabled)
                {
                    return;
                }
                FEnabled = false;
            }
            try
            {
                SystemEvents.PowerModeChanged -= FHandler;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the oldest queued change, or returns null when none is queued.
        /// </summary>
        public PowerInfo GetNextPowerInfo()
        {
            lock (FLock)
            {
                if (FQueue.Count == 0)
                {
                    return null;
                }
                return FQueue.Dequeue();
            }
        }

        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    Notify(SystemPowerStates.Wake);
                    break;
                case PowerModes.Suspend:
                    Notify(SystemPowerStates.Suspend);
                    break;
                default:
                    // StatusChange: battery or AC change, nothing for the listener to do.
                    break;
            }
        }

        /// <summary>
        /// Queues the state, then raises PowerNotify, so the listener always finds it queued.
        /// </summary>
        private void Notify(SystemPowerStates pState)
        {
            lock (FLock)
            {
                if (!FEnabled)
                {
                    return;
                }
                PowerInfo vInfo = new PowerInfo();
                vInfo.Flags = pState;
                FQueue.Enqueue(vInfo);
            }
            EventHandler vHandler = PowerNotify;
            if (vHandler != null)
            {
                vHandler(this, EventArgs.Empty);
            }
        }
    }
}

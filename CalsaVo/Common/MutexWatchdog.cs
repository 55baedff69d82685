/*
 * Takes a mutex and starts a one-shot timer that ends the whole process with exit code 0 if the
 * holder neither releases nor resets it in time. WaitOneAndBlockFor must come first,
 * ResetBlockTime restarts the countdown, and ReleaseMutex stops the timer before releasing the
 * mutex.
 */
using System;
using System.Threading;

namespace CalsaVo.Common
{
    internal class MutexWatchdog
    {
        private readonly Mutex _mutex;
        private Timer _timer;
        private TimeSpan _blockTime;

        public MutexWatchdog(Mutex mutex)
        {
            this._mutex = mutex;
        }

        public bool WaitOneAndBlockFor(TimeSpan blockTime)
        {
            _blockTime = blockTime;
            if (_mutex.WaitOne())
            {
                // Period -1 makes the timer fire once; 5 seconds becomes 5000 ms after the int
                // cast.
                _timer = new Timer(_ => Environment.Exit(0), null, (int)blockTime.TotalMilliseconds, -1);
                return true;
            }
            return false;
        }

        public void ReleaseMutex()
        {
            _timer?.Dispose();
            _mutex.ReleaseMutex();
        }

        public void ResetBlockTime()
        {
            // Does nothing before the mutex is taken, because _timer is still null.
            _timer?.Change((int)_blockTime.TotalMilliseconds, -1);
        }
    }
}

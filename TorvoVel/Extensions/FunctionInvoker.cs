/*
 * Retries a function or action after exceptions, sleeping a fixed time between attempts, and
 * rethrows the last exception once the retries run out or the optional handler declines it. Both
 * methods share the same loop: with numberOfRepetitions 2 the call runs at most three times,
 * sleeping twice.
 */
using System;
using System.Threading;

namespace TorvoVel.Extensions
{
    public static class FunctionInvoker
    {
        public static T TryRunFunction<T>(Func<T> function, int numberOfRepetitions, int waitMilliseconds = 0, Func<System.Exception, bool> exceptionHandler = null)
        {
            const int MAX_WAIT_MILLISECONDS = 5000;

            // Waits above 5000 ms are rejected before any attempt runs.
            if (waitMilliseconds > MAX_WAIT_MILLISECONDS)
            {
                throw new ArgumentException("The maximum value has been exceeded",
                    nameof(waitMilliseconds));
            }

            var counter = 0;
            while (true)
            {
                try
                {
                    return function.Invoke();
                }
                catch (System.Exception ex)
                {
                    // A null handler retries every exception; a handler returning false rethrows
                    // at once, even if retries remain. throw; keeps the original stack trace.
                    if ((exceptionHandler?.Invoke(ex) != false) && counter < numberOfRepetitions)
                    {
                        Thread.Sleep(waitMilliseconds);
                        counter++;
                    }
                    else throw;
                }
            }
        }

        /// <summary>
        /// Same retry rules as TryRunFunction, for a method with no result.
        /// </summary>
        public static void TryRunMethod(Action function, int numberOfRepetitions, int waitMilliseconds = 0, Func<System.Exception, bool> exceptionHandler = null)
        {
            const int MAX_WAIT_MILLISECONDS = 5000;

            if (waitMilliseconds > MAX_WAIT_MILLISECONDS)
            {
                throw new ArgumentException("The maximum value has been exceeded",
                    nameof(waitMilliseconds));
            }

            var counter = 0;
            while (true)
            {
                try
                {
                    function.Invoke();
                    return;
                }
                catch (System.Exception ex)
                {
                    if ((exceptionHandler?.Invoke(ex) != false) && counter < numberOfRepetitions)
                    {
                        Thread.Sleep(waitMilliseconds);
                        counter++;
                    }
                    else throw;
                }
            }
        }
    }
}

using System;

namespace TorvoVel.Exception
{
    /// <summary>
    /// <para>Wyjątek wystawiany podczas przekroczenia maksymalnego czasu oczekiwania generowanego z nagłówka w odpowiedzi z http statusem 429. </para>
    /// <para>Dodatkowo wystąpił błąd wywołania API.</para>
    /// </summary>
    public class RateLimitTimeoutException : System.Exception
    {
        /// <summary>
        /// All four values are in milliseconds and are only written into the message text.
        /// </summary>
        public RateLimitTimeoutException(int cumulativeMaximumWaitTime_Miliseconds, int currentlyAwaitedTime_Miliseconds, int timeLeft_Miliseconds, int timeToWait_Miliseconds) : base(
            $"The waiting time after 429 http status code (To Many Requests) has been exhausted. " +
            $"CumulativeMaximumWaitTime_Miliseconds: {cumulativeMaximumWaitTime_Miliseconds}, " +
            $"CurrentlyAwaitedTime_Miliseconds: {currentlyAwaitedTime_Miliseconds}, " +
            $"TimeLeft_Miliseconds: {timeLeft_Miliseconds}, " +
            $"TimeToWait_Miliseconds: {timeToWait_Miliseconds}")
        {
        }
    }
}

/*
 * Holds a shared static limit, maxLoginError, set to 10.
 */
using System.Net.Mail;
using log4net;

namespace ObtaFen
{
    public static class Settings
    {
        public static int maxLoginError = 10;
    }
}

/*
 * Saves one log entry built on ILog per call.
 */
namespace TorvoVel.Log
{
    public interface ILogService
    {
        void Save(ILog log);
    }
}

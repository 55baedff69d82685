/*
 * Exposes one read-only IErpService through which callers reach the ERP.
 */
namespace TorvoVel.ERP
{
    public interface IErpServiceLocator
    {
        IErpService ErpService { get; }
    }
}

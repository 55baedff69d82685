/*
 * Three-way resource choice: -1 for DocumentDefinition, 0 for NotTake as the default, and 1 for
 * Take.
 */
namespace TorvoVel.Enums
{
    public enum SalesOrderResources
    {
        DocumentDefinition = -1,
        NotTake = 0,
        Take = 1
    }
}

namespace TorvoVel.Enums
{
    /// <summary>
    /// Completed is 0, so an unassigned value of this type reads as Completed.
    /// </summary>
    public enum ArticleListProcessingStatus{
        Completed = 0,
        Error = 1,
        InProgress = 2
    }
}

namespace RalvoNex.LoaderWorkerFileLogService
{
   /// <summary>
   /// Ok must stay 0, so a default or unset Status reads as success.
   /// </summary>
   public enum Status
   {
      Ok    = 0, // Нет ошибок
      Error = 1  // Есть ошибки
   }
}

/*
 * Database row holding one FTP account's name, login, password fields, server, and input and
 * output paths.
 */
namespace EvraNix.Database
{
    public class FTPAccounts
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string PasswordEnc { get; set; }
        public string Server { get; set; }
        public string Path { get; set; }
        public string PathOut { get; set; }
    }
}

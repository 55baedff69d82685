// log4net reads its configuration (a file appender beside the program) from ObtaFen.exe.config.
[assembly: log4net.Config.XmlConfigurator]

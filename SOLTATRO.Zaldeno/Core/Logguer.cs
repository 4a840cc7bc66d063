/*
 * Static wrapper over one log4net logger: the static constructor loads log4net settings from the
 * application configuration, and each message goes to the log4net level matching LogTypeEnum.
 */
using System.Diagnostics;
using log4net;
using log4net.Config;

namespace SOLTATRO.Zaldeno.Core
{
    public static class Logguer
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(Logguer));

        /// <summary>
        /// Runs once, before the first use of any Logguer member, so every Log call sees the
        /// configuration already loaded.
        /// </summary>
        static Logguer()
        {
            XmlConfigurator.Configure();
        }

        /// <summary>
        /// Uses the Info level.
        /// </summary>
        public static void Log(string message)
        {
            Log(message, LogTypeEnum.Info);
        }

        public static void Log(string message, LogTypeEnum type)
        {
            switch (type)
            {
                case LogTypeEnum.Debug:
                    log.Debug(message);
                    break;
                case LogTypeEnum.Error:
                    log.Error(message);
                    break;
                case LogTypeEnum.Fatal:
                    log.Fatal(message);
                    break;
                case LogTypeEnum.Info:
                    log.Info(message);
                    break;
                // Values outside the enum, such as (LogTypeEnum)0, are logged as Info.
                default:
                    log.Info(message);
                    break;
            }
        }

        public enum LogTypeEnum
        {
            Info = 1,
            Debug = 2,
            Error = 3,
            Fatal = 4
        }
    }
}

// Stand-in for the Java class com.dalvabex.common.logging.DalvaBexLog: a log level, the added loggers (each
// with its level), and events (enum constants with a level and a message) passed on to the loggers.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace com.dalvabex.common.logging
{
    [JavaClass("com/dalvabex/common/logging/DalvaBexLog")]
    public static partial class DalvaBexLog
    {
        const string LoggerSig = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

        static readonly object gate = new object();
        static readonly List<(object Logger, LogLevel Level)> loggers = new List<(object, LogLevel)>();
        static LogLevel level = LogLevel.INFO;

        public static LogLevel getLogLevel()
        {
            lock (gate)
            {
                return level;
            }
        }

        public static void setLogLevel(LogLevel logLevel)
        {
            lock (gate)
            {
                level = logLevel ?? LogLevel.INFO;
            }
        }

        public static void addLogger(object logger) => addLogger(logger, getLogLevel());

        public static void addLogger(object logger, LogLevel logLevel)
        {
            if (logger == null)
                return;
            lock (gate)
            {
                loggers.RemoveAll(l => ReferenceEquals(l.Logger, logger));
                loggers.Add((logger, logLevel ?? LogLevel.INFO));
            }
        }

        public static void log(MPLogEventType logEventType, object[] args) => log(null, logEventType, args);

        public static void log(string identifier, MPLogEventType logEventType, object[] args)
        {
            if (logEventType == null)
                return;
            Dispatch("log", identifier, logEventType.getLogLevel(), logEventType.getMessage(args ?? new object[0]));
        }

        public static void v(string message) => Dispatch("v", null, LogLevel.DEBUG, message);
        public static void v(string message, object throwable) => Dispatch("v", null, LogLevel.DEBUG, WithThrowable(message, throwable));
        public static void d(string message) => Dispatch("d", null, LogLevel.DEBUG, message);
        public static void d(string message, object throwable) => Dispatch("d", null, LogLevel.DEBUG, WithThrowable(message, throwable));
        public static void c(string message) => Dispatch("c", null, LogLevel.INFO, message);
        public static void c(string message, object throwable) => Dispatch("c", null, LogLevel.INFO, WithThrowable(message, throwable));
        public static void i(string message) => Dispatch("i", null, LogLevel.INFO, message);
        public static void i(string message, object throwable) => Dispatch("i", null, LogLevel.INFO, WithThrowable(message, throwable));
        public static void w(string message) => Dispatch("w", null, LogLevel.INFO, message);
        public static void w(string message, object throwable) => Dispatch("w", null, LogLevel.INFO, WithThrowable(message, throwable));
        public static void e(string message) => Dispatch("e", null, LogLevel.INFO, message);
        public static void e(string message, object throwable) => Dispatch("e", null, LogLevel.INFO, WithThrowable(message, throwable));

        internal static string WithThrowable(string message, object throwable)
        {
            var text = (throwable as System.Exception)?.Message ?? throwable?.ToString();
            return text == null ? message : message + ": " + text;
        }

        /// <summary>Passes a message to every logger whose level it reaches, while the log level lets it through.</summary>
        static void Dispatch(string methodName, string identifier, LogLevel messageLevel, string message)
        {
            (object Logger, LogLevel Level)[] targets;
            lock (gate)
            {
                if (messageLevel.intValue() < level.intValue())
                    return;
                targets = loggers.Where(l => messageLevel.intValue() >= l.Level.intValue()).ToArray();
            }
            foreach (var target in targets)
                JavaVM.Call(target.Logger, "log", LoggerSig, "com.dalvabex.common.logging.DalvaBexLog", methodName, identifier, message);
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$LogLevel")]
        public sealed partial class LogLevel : JavaEnum
        {
            public static readonly LogLevel DEBUG = new LogLevel("DEBUG", 0, 20);
            public static readonly LogLevel INFO = new LogLevel("INFO", 1, 30);
            public static readonly LogLevel NONE = new LogLevel("NONE", 2, 70);

            readonly int value;

            LogLevel(string name, int ordinal, int value) : base(name, ordinal)
            {
                this.value = value;
            }

            public int intValue() => value;

            /// <summary>The level of that int value; NONE for a value no level has.</summary>
            public static LogLevel valueOf(int value) => values().FirstOrDefault(l => l.value == value) ?? NONE;

            public static LogLevel valueOf(string name) => ValueOf<LogLevel>(name);

            public static LogLevel[] values() => Values<LogLevel>();
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$MPLogEventType")]
        public partial interface MPLogEventType
        {
            LogLevel getLogLevel();

            string getMessage(object[] args);
        }

        /// <summary>The shared body of the event enums: every event logs at INFO, with a message made of the event's words and its arguments.</summary>
        public abstract partial class LogEvent : JavaEnum, MPLogEventType
        {
            protected LogEvent(string name, int ordinal) : base(name, ordinal)
            {
            }

            public LogLevel getLogLevel() => LogLevel.INFO;

            public string getMessage(object[] args)
            {
                args = args ?? new object[0];
                var text = string.Join(", ", args.Select(a => a is System.Exception ex ? ex.Message : Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture)));
                if (name().StartsWith("CUSTOM"))
                    return text;
                var words = name().ToLowerInvariant().Replace('_', ' ');
                return args.Length == 0 ? words : words + ": " + text;
            }
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$SdkLogEvent")]
        public sealed partial class SdkLogEvent : LogEvent
        {
            public static readonly SdkLogEvent INIT_STARTED = new SdkLogEvent("INIT_STARTED", 0);
            public static readonly SdkLogEvent INIT_FINISHED = new SdkLogEvent("INIT_FINISHED", 1);
            public static readonly SdkLogEvent INIT_FAILED = new SdkLogEvent("INIT_FAILED", 2);
            public static readonly SdkLogEvent CUSTOM = new SdkLogEvent("CUSTOM", 3);
            public static readonly SdkLogEvent CUSTOM_WITH_THROWABLE = new SdkLogEvent("CUSTOM_WITH_THROWABLE", 4);
            public static readonly SdkLogEvent ERROR = new SdkLogEvent("ERROR", 5);
            public static readonly SdkLogEvent ERROR_WITH_THROWABLE = new SdkLogEvent("ERROR_WITH_THROWABLE", 6);

            SdkLogEvent(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static SdkLogEvent valueOf(string name) => ValueOf<SdkLogEvent>(name);

            public static SdkLogEvent[] values() => Values<SdkLogEvent>();
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$AdLogEvent")]
        public sealed partial class AdLogEvent : LogEvent
        {
            public static readonly AdLogEvent REQUESTED = new AdLogEvent("REQUESTED", 0);
            public static readonly AdLogEvent RESPONSE_RECEIVED = new AdLogEvent("RESPONSE_RECEIVED", 1);
            public static readonly AdLogEvent LOAD_ATTEMPTED = new AdLogEvent("LOAD_ATTEMPTED", 2);
            public static readonly AdLogEvent LOAD_SUCCESS = new AdLogEvent("LOAD_SUCCESS", 3);
            public static readonly AdLogEvent LOAD_FAILED = new AdLogEvent("LOAD_FAILED", 4);
            public static readonly AdLogEvent SHOW_ATTEMPTED = new AdLogEvent("SHOW_ATTEMPTED", 5);
            public static readonly AdLogEvent SHOW_SUCCESS = new AdLogEvent("SHOW_SUCCESS", 6);
            public static readonly AdLogEvent SHOW_FAILED = new AdLogEvent("SHOW_FAILED", 7);
            public static readonly AdLogEvent EXPIRED = new AdLogEvent("EXPIRED", 8);
            public static readonly AdLogEvent CLICKED = new AdLogEvent("CLICKED", 9);
            public static readonly AdLogEvent WILL_LEAVE_APPLICATION = new AdLogEvent("WILL_LEAVE_APPLICATION", 10);
            public static readonly AdLogEvent WILL_APPEAR = new AdLogEvent("WILL_APPEAR", 11);
            public static readonly AdLogEvent DID_APPEAR = new AdLogEvent("DID_APPEAR", 12);
            public static readonly AdLogEvent WILL_DISAPPEAR = new AdLogEvent("WILL_DISAPPEAR", 13);
            public static readonly AdLogEvent DID_DISAPPEAR = new AdLogEvent("DID_DISAPPEAR", 14);
            public static readonly AdLogEvent SHOULD_REWARD = new AdLogEvent("SHOULD_REWARD", 15);
            public static readonly AdLogEvent CUSTOM = new AdLogEvent("CUSTOM", 16);
            public static readonly AdLogEvent CUSTOM_WITH_THROWABLE = new AdLogEvent("CUSTOM_WITH_THROWABLE", 17);

            AdLogEvent(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static AdLogEvent valueOf(string name) => ValueOf<AdLogEvent>(name);

            public static AdLogEvent[] values() => Values<AdLogEvent>();
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$AdapterLogEvent")]
        public sealed partial class AdapterLogEvent : LogEvent
        {
            public static readonly AdapterLogEvent LOAD_ATTEMPTED = new AdapterLogEvent("LOAD_ATTEMPTED", 0);
            public static readonly AdapterLogEvent LOAD_SUCCESS = new AdapterLogEvent("LOAD_SUCCESS", 1);
            public static readonly AdapterLogEvent LOAD_FAILED = new AdapterLogEvent("LOAD_FAILED", 2);
            public static readonly AdapterLogEvent SHOW_ATTEMPTED = new AdapterLogEvent("SHOW_ATTEMPTED", 3);
            public static readonly AdapterLogEvent SHOW_SUCCESS = new AdapterLogEvent("SHOW_SUCCESS", 4);
            public static readonly AdapterLogEvent SHOW_FAILED = new AdapterLogEvent("SHOW_FAILED", 5);
            public static readonly AdapterLogEvent EXPIRED = new AdapterLogEvent("EXPIRED", 6);
            public static readonly AdapterLogEvent CLICKED = new AdapterLogEvent("CLICKED", 7);
            public static readonly AdapterLogEvent WILL_LEAVE_APPLICATION = new AdapterLogEvent("WILL_LEAVE_APPLICATION", 8);
            public static readonly AdapterLogEvent WILL_APPEAR = new AdapterLogEvent("WILL_APPEAR", 9);
            public static readonly AdapterLogEvent DID_APPEAR = new AdapterLogEvent("DID_APPEAR", 10);
            public static readonly AdapterLogEvent WILL_DISAPPEAR = new AdapterLogEvent("WILL_DISAPPEAR", 11);
            public static readonly AdapterLogEvent DID_DISAPPEAR = new AdapterLogEvent("DID_DISAPPEAR", 12);
            public static readonly AdapterLogEvent SHOULD_REWARD = new AdapterLogEvent("SHOULD_REWARD", 13);
            public static readonly AdapterLogEvent CUSTOM = new AdapterLogEvent("CUSTOM", 14);
            public static readonly AdapterLogEvent CUSTOM_WITH_THROWABLE = new AdapterLogEvent("CUSTOM_WITH_THROWABLE", 15);

            AdapterLogEvent(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static AdapterLogEvent valueOf(string name) => ValueOf<AdapterLogEvent>(name);

            public static AdapterLogEvent[] values() => Values<AdapterLogEvent>();
        }

        [JavaClass("com/dalvabex/common/logging/DalvaBexLog$ConsentLogEvent")]
        public sealed partial class ConsentLogEvent : LogEvent
        {
            public static readonly ConsentLogEvent SYNC_ATTEMPTED = new ConsentLogEvent("SYNC_ATTEMPTED", 0);
            public static readonly ConsentLogEvent SYNC_COMPLETED = new ConsentLogEvent("SYNC_COMPLETED", 1);
            public static readonly ConsentLogEvent SYNC_FAILED = new ConsentLogEvent("SYNC_FAILED", 2);
            public static readonly ConsentLogEvent UPDATED = new ConsentLogEvent("UPDATED", 3);
            public static readonly ConsentLogEvent SHOULD_SHOW_DIALOG = new ConsentLogEvent("SHOULD_SHOW_DIALOG", 4);
            public static readonly ConsentLogEvent LOAD_ATTEMPTED = new ConsentLogEvent("LOAD_ATTEMPTED", 5);
            public static readonly ConsentLogEvent LOAD_SUCCESS = new ConsentLogEvent("LOAD_SUCCESS", 6);
            public static readonly ConsentLogEvent LOAD_FAILED = new ConsentLogEvent("LOAD_FAILED", 7);
            public static readonly ConsentLogEvent SHOW_ATTEMPTED = new ConsentLogEvent("SHOW_ATTEMPTED", 8);
            public static readonly ConsentLogEvent SHOW_SUCCESS = new ConsentLogEvent("SHOW_SUCCESS", 9);
            public static readonly ConsentLogEvent SHOW_FAILED = new ConsentLogEvent("SHOW_FAILED", 10);
            public static readonly ConsentLogEvent CUSTOM = new ConsentLogEvent("CUSTOM", 11);
            public static readonly ConsentLogEvent CUSTOM_WITH_THROWABLE = new ConsentLogEvent("CUSTOM_WITH_THROWABLE", 12);

            ConsentLogEvent(string name, int ordinal) : base(name, ordinal)
            {
            }

            public static ConsentLogEvent valueOf(string name) => ValueOf<ConsentLogEvent>(name);

            public static ConsentLogEvent[] values() => Values<ConsentLogEvent>();
        }
    }
}

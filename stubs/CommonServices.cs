// Stand-in of the host framework: not the host's code. It holds what the plug-in's build names,
// plus a command processor and an in-memory settings service that let the plug-in's classes run.
// The business-logic plug-in and the PLM server stand behind the command handlers that a caller
// registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Siemens.Automation.Basics;

namespace Siemens.Automation.CommonServices
{
    /// <summary>
    /// An error shown to the user through a service id and a message id.
    /// </summary>
    [Serializable]
    public class UserException : Exception
    {
        public UserException(string serviceId, string messageId, params MultilingualText[] messageParameters)
            : base(messageId)
        {
        }

        public UserException(string serviceId, string messageId, MultilingualText[] messageParameters, Exception innerException)
            : base(messageId, innerException)
        {
        }

        protected UserException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Parameters that fill the cells of a user-facing message.
    /// </summary>
    [Serializable]
    public class MessageCellParameters
    {
        public MessageCellParameters(params object[] parameters)
        {
        }
    }

    public enum CommandReturnCodes
    {
        Success,
        ApplicationError
    }

    public class CommandResult
    {
        public CommandReturnCodes ReturnCode { get; set; }

        public object ReturnValue { get; set; }

        public string ErrorMessageId { get; set; }
    }

    public interface ICommandProcessor
    {
        /// <summary>
        /// Creates the command with the given id, objects and arguments, and executes it.
        /// </summary>
        CommandResult Execute(string commandId, IList commandObjects, NameObjectCollection commandArguments);
    }

    /// <summary>
    /// Runs the handler registered for a command id; an id with no handler throws KeyNotFoundException.
    /// </summary>
    public class CommandProcessor : ICommandProcessor
    {
        private readonly Dictionary<string, Func<IList, NameObjectCollection, CommandResult>> m_Handlers =
            new Dictionary<string, Func<IList, NameObjectCollection, CommandResult>>();

        public void Register(string commandId, Func<IList, NameObjectCollection, CommandResult> handler)
        {
            m_Handlers[commandId] = handler;
        }

        public CommandResult Execute(string commandId, IList commandObjects, NameObjectCollection commandArguments)
        {
            return m_Handlers[commandId](commandObjects, commandArguments);
        }
    }
}

namespace Siemens.Automation.CommonServices.SettingsService
{
    public interface ISettingsService
    {
        T GetValue<T>(string settingPath);

        void SetValue(string settingPath, object value);
    }

    /// <summary>
    /// Keeps the settings in memory; a setting never written reads as the type's default.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public T GetValue<T>(string settingPath)
        {
            object value;
            return m_Values.TryGetValue(settingPath, out value) ? (T)value : default(T);
        }

        public void SetValue(string settingPath, object value)
        {
            m_Values[settingPath] = value;
        }
    }
}

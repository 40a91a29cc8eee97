using System;

namespace Talranor.Actions
{
    /// <summary>
    /// Represents a Action Log Entry type.
    /// </summary>
    public enum ActionLogEntryType
    {
        /// <summary>
        /// Represents a standard action log entry type.
        /// </summary>
        Standard,

        /// <summary>
        /// Represents a passive action log entry type.
        /// </summary>
        Passive,

        /// <summary>
        /// Represents an error action log entry type.
        /// </summary>
        Error
    }
}

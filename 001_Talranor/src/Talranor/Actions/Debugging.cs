namespace Talranor.Actions
{
  using System;

  /// <summary>
  /// A command line
  /// </summary>
  public class CommandLine
  {
    private string command;
    private string[] arguments;

    /// <summary>
    /// Creates a CommandLine instance.
    /// </summary>
    /// <param name="command">The command without arguments.</param>
    /// <param name="arguments">The command arguments</param>
    public CommandLine(string command, string[] arguments)
    {
      this.command = command;
      this.arguments = arguments;
    }

    /// <summary>
    /// The command arguments
    /// </summary>
    public string[] Arguments
    {
      get { return arguments; }
    }

    /// <summary>
    /// The command without arguments
    /// </summary>
    public string Command
    {
      get { return command; }
    }
  }

  /// <summary>
  /// A console action represents a method that can be invoked from the main ConsoleHost method.
  /// </summary>
  [Serializable]
  public class ConsoleActionInfo
  {
    private string name;
    private string description;

    /// <summary>
    /// Creates a new ConsoleActionInfo.
    /// </summary>
    /// <param name="name">The name of the action.</param>
    /// <param name="description">Description of the action.</param>
    public ConsoleActionInfo(string name, string description)
    {
      // A null name is rejected here, even though ConvertMethodNameToActionName itself passes null
      // through.
      if (name == null) throw new ArgumentNullException("name");
      this.name = ConvertMethodNameToActionName(name);
      this.description = description;
    }

    public static string ConvertMethodNameToActionName(string name)
    {
      // Underscores become hyphens, so a method named Run_Import becomes the action "Run-Import".
      return name?.Replace("_", "-");
    }

    /// <summary>
    /// Convenience constructor for a ConsoleActionInfo with only a name.
    /// </summary>
    /// <param name="name">The name of the action.</param>
    public ConsoleActionInfo(string name) : this(name, null)
    {
    }

    /// <summary>
    /// The name of the action.
    /// </summary>
    public string Name { get { return name; } }

    /// <summary>
    /// A textual description of the action.
    /// </summary>
    public string Description { get { return description; } }
  }

  /// <summary>
  /// Attribute to mark a method as a console action.
  /// </summary>
  public class ConsoleActionAttribute : Attribute
  {
    private string description;

    /// <summary>
    /// Creates a ConsoleActionAttribute without description.
    /// </summary>
    public ConsoleActionAttribute()
    {
    }

    /// <summary>
    /// Creates a ConsoleActionAttribute with a description.
    /// </summary>
    /// <param name="description">The description of the action</param>
    public ConsoleActionAttribute(string description)
    {
      this.description = description;
    }

    /// <summary>
    /// Action description.
    /// </summary>
    public string Description { get { return description; } }
  }
}

namespace Talranor.Actions
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Xml.Serialization;
  using Talranor.Data;

  /// <summary>
  /// An item in a log.
  /// </summary>
  [Serializable]
  public class ActionLogEntry
  {
    /// <summary>
    /// Creates an empty ActionLogEntry.
    /// </summary>
    public ActionLogEntry()
    {
    }

    /// <summary>
    /// Creates a ActionLogEntry from the specified parameters.
    /// </summary>
    /// <param name="type">Type</param>
    /// <param name="indentation">Indentation</param>
    /// <param name="text">Text</param>
    public ActionLogEntry(ActionLogEntryType type, int indentation, string text)
    {
      this.type = type;
      this.indentation = indentation;
      this.text = text;
    }

    /// <summary>
    /// Type
    /// </summary>
    public ActionLogEntryType Type
    {
      get { return type; }
      set { type = value; }
    }

    /// <summary>
    /// Indentation
    /// </summary>
    public int Indentation
    {
      get { return indentation; }
      set { indentation = value; }
    }

    /// <summary>
    /// Text
    /// </summary>
    public string Text
    {
      get { return text; }
      set { text = value; }
    }

    /// <summary>
    /// When the entry occured
    /// </summary>
    public DateTime Occured { get; set; } = DateTime.UtcNow;

    private ActionLogEntryType type;
    private string text;
    private int indentation; 
  }

  /// <summary>
  /// This is a log that dispatches log messages/entries to multiple logs.
  /// 
  /// This can be used to log to a file and the console at the same time.
  /// </summary>
  public class ActionMulticastLog : IActionLog, IDisposable
  {
    private System.Collections.Generic.List<IActionLog> logs;
    private bool hasErrors;
    private int indentation;
    private bool entryWritten;

    /// <summary>
    /// Initializes a new instance of the ActionLog class.
    /// </summary>
    public ActionMulticastLog()
    {
      logs = new System.Collections.Generic.List<IActionLog>();
    }

    /// <summary>
    /// Converts the contents of the first ActionLog to string.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Throws if no target has been added yet.
      return logs[0].ToString();
    }

    public void AddTarget(IActionLog log)
    {
      logs.Add(log);
    }

    public bool HasErrors
    {
      get
      {
        return hasErrors;
      }
    }

    public bool HasEntries
    {
      get { return entryWritten; }
    }

    public int Indentation
    {
      get { return indentation; }
    }

    /// <summary>
    /// The local count and every target's indentation change together, so they stay in step only
    /// when targets are added before the first Indent.
    /// </summary>
    public void Indent()
    {
      indentation++;
      foreach (IActionLog l in logs)
        l.Indent();
    }

    public void Unindent()
    {
      indentation--;
      foreach (IActionLog l in logs)
        l.Unindent();
    }

    public void WritePassiveLine(string s)
    {
      foreach (IActionLog l in logs)
        l.WritePassiveLine(s);
      entryWritten = true;
    }

    public void WritePassiveLine(string s, object[] args)
    {
      foreach (IActionLog l in logs)
        l.WritePassiveLine(s, args);
      entryWritten = true;
    }

    public void WriteLine()
    {
      foreach (IActionLog l in logs)
        l.WriteLine();
      entryWritten = true;
    }

    public void WriteLine(string s)
    {
      foreach (IActionLog l in logs)
        l.WriteLine(s);
      entryWritten = true;
    }

    public void WriteLine(string s, object[] args)
    {
      foreach (IActionLog l in logs)
        l.WriteLine(s, args);
      entryWritten = true;
    }

    public void WriteProgress(ActionProgressLog progress)
    {
      foreach (IActionLog l in logs)
        l.WriteProgress(progress);
      entryWritten = true;
    }

    public void WriteErrorLine(string s)
    {
      hasErrors = true;
      foreach (IActionLog l in logs)
        l.WriteErrorLine(s);
      entryWritten = true;
    }

    public void WriteErrorLine(string s, object[] args)
    {
      hasErrors = true;
      foreach (IActionLog l in logs)
        l.WriteErrorLine(s, args);
      entryWritten = true;
    }

    public void Dispose()
    {
      foreach (IActionLog l in logs)
        if (l is IDisposable)
          ((IDisposable)l).Dispose();
    }
  }

  /// <summary>
  /// A statement of progress on an on-going action.
  /// 
  /// This class can be printed to an <code>IActionLog</code>
  /// (ie. <code>log.WriteProgress(progress)</code>) and but then it can be filled
  /// with more values and again printed in an on-going manner to an <code>IActionLog</code>.
  /// </summary>
  public class ActionProgressLog
  {
    public int ActivityId { get; set; }
    public string Activity { get; set; }
    public string Status { get; set; }
    public decimal? Progress { get; set; }
    public int? SecondsRemaining { get; set; }

    /// <summary>
    /// Creates a new ActionProgressLog instance.
    /// </summary>
    /// <param name="activity">Activity</param>
    /// <param name="activityId">Activity number</param>
    public ActionProgressLog(string activity, string status,
      decimal? progress = null, int? activityId = null)
    {
      this.Status = status;
      this.Progress = progress;
      this.Activity = activity;
      if (activityId.HasValue)
        this.ActivityId = activityId.Value;
    }


    public override string ToString()
    {
      int percentFactor = 100;
      // Progress is taken as a fraction, so 0.42 prints as "(42 %)". The cast truncates toward
      // zero.
      return Activity + ": " + Status +
        (Progress.HasValue ? (" (" + ((int)(Progress * percentFactor)) + " %)") : "");
    }
  }

  /// <summary>
  /// Application Command Line
  /// </summary>
  public class ApplicationCommandLine
  {
    private static ApplicationCommandLine environmentCommandLine;

    /// <summary>
    /// The parsed result is cached on first use. Concurrent first calls may each parse, and the
    /// last one stored wins.
    /// </summary>
    public static ApplicationCommandLine GetCurrentEnvironmentCommandLine()
    {
      if (environmentCommandLine == null)
        environmentCommandLine = ParseCommandLine();
      
      return environmentCommandLine;
    }

    // For debugging purposes

    public override string ToString()
    {
      return keyValue.Count == 0 ? null : 
        string.Join(", ", keyValue.Select(i => i.Key + "=" + i.Value));
    }

    private System.Collections.Generic.Dictionary<String, String> keyValue = new System.Collections.Generic.Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

    private ApplicationCommandLine()
    {
    }

    private static ApplicationCommandLine ParseCommandLine()
    {
      ApplicationCommandLine result = new ApplicationCommandLine();

      // Check if the app was started through ClickOnceDeployment from a web browser.
      if (AppDomain.CurrentDomain != null &&
        AppDomain.CurrentDomain.SetupInformation != null &&
        AppDomain.CurrentDomain.SetupInformation.ActivationArguments != null &&
        AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData != null &&
        AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData.Length > 0)
      {
        string data = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];

        int q = data.IndexOf('?');
        if (q != -1)
        {
          string query = data.Substring(q + 1);
          string[] keyValueList = query.Split('&');
          foreach (string keyValPair in keyValueList)
          {
            // Empty pairs from "&&" or a trailing '&' are skipped. A pair without '=' becomes a
            // key with an empty value.
            if (!string.IsNullOrEmpty(keyValPair))
            {
              int separator = keyValPair.IndexOf("=");
              string key, value;
              if (separator == -1)
              {
                key = keyValPair;
                value = "";
              }
              else
              {
                key = keyValPair.Substring(0, separator);
                value = keyValPair.Substring(separator + 1);
              }
              key = key.Trim();
              // Keys are compared ignoring case, and the first occurrence wins. Later duplicates
              // such as "A=2" after "a=1" are dropped.
              if (!result.keyValue.ContainsKey(key))
                result.keyValue.Add(key, value.Trim());
              
            }
          }
        }

        return result;
      }

      // Environment.CommandLine includes the executable path, which SplitParts skips because it
      // only collects text after the first space.
      string commandLine = System.Environment.CommandLine;
      AddFromCommandLine(result, commandLine);

      return result;
    }

    public static ApplicationCommandLine ParseCommandLineArgs(string[] args)
    {
      ApplicationCommandLine result = new ApplicationCommandLine();
      AddFromCommandLineArgs(result, args);
      return result;
    }

    public static ApplicationCommandLine ParseCommandLineArgs(string line)
    {
      ApplicationCommandLine result = new ApplicationCommandLine();
      AddFromCommandLine(result, line);
      return result;
    }

    private static void AddFromCommandLine(ApplicationCommandLine command, string line)
    {
      string[] lineParts = SplitParts(line);
      AddFromCommandLineArgs(command, lineParts);
    }

    private static void AddFromCommandLineArgs(ApplicationCommandLine command, string[] lineParts)
    {
      for (int i = 0; i < lineParts.Length; i++)
      {
        string args = lineParts[i];
        if (!string.IsNullOrEmpty(args))
        {
          int separator = args.IndexOf("=");
          string key, value;
          if (separator == -1)
          {
            key = args;
            value = "";
          }
          else
          {
            key = args.Substring(0, separator);
            value = args.Substring(separator + 1);
            // Only values that both start and end with a quote lose them. A key=value pair with a
            // quote on one side only keeps it.
            if (value.StartsWith("\"") && value.EndsWith("\""))  // Trim quotes from quoted arguments.
              value = value.Substring(1, value.Length - 2);  
          }
          key = key.Trim();
          if (!command.keyValue.ContainsKey(key))
            command.keyValue.Add(key, value.Trim());
        }
      }
    }

    /// <summary>
    /// Splits on spaces but keeps spaces inside double quotes. The first segment is always
    /// discarded, so "app.exe a=1 b=2" yields ["a=1", "b=2"].
    /// </summary>
    private static string[] SplitParts(string s)
    {
      System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
      int from = 0;
      for (int i = 0; i < s.Length; i++)
      {
        char c = s[i];
        if (c == '\"')
        {
          // Look for ending quote.
          i++;
          for (; i < s.Length; i++)
          {
            c = s[i];
            if (c == '\"')
              break;
          }

          // Throws when a quote is opened and the string ends before a closing quote.
          if (c != '\"')
            throw new InvalidOperationException("Expected end of \" (all quoted command line arguments are not closed properly)");
        }
        if (c == ' ')
        {
          // Splittest
          if (from > 0)
            result.Add(s.Substring(from, i - from)); 
          from = i + 1;
        }
      }
      if (from > 0)
        result.Add(s.Substring(from, s.Length - from));
      
      return result.ToArray();
    }

    /// <summary>
    /// Returns the value of a named argument from the command line. Returns null if
    /// no argument with the specified name exists.
    /// </summary>
    /// <param name="name">The name of the argument.</param>
    /// <returns>The value or null.</returns>
    public string GetNamedArgumentValue(string name)
    {
      // Lookup ignores case. A name given without a value returns an empty string, not null.
      string value;
      keyValue.TryGetValue(name, out value);
      return value;
    }
  }

  /// <summary>
  /// Prints a html log to a file.
  /// </summary>
  public class HtmlWriterActionLog : HtmlActionLog, IDisposable
  {
    private TextWriter writer;

    /// <summary>
    /// Initializes a new ActionLog.
    /// </summary>
    /// <param name="itemCssClass">CSS class name for log lines.</param>
    /// <param name="indentCssClass">CSS class name for indents.</param>
    /// <param name="writer">The TextWriter to write the output to.</param>
    public HtmlWriterActionLog(string itemCssClass, string indentCssClass, TextWriter writer)
      : this(itemCssClass, indentCssClass, writer, null, null)
    {
    }

    /// <summary>
    /// Initializes a new ActionLog.   
    /// </summary>
    /// <param name="itemCssClass">CSS class name for log lines.</param>
    /// <param name="indentCssClass">CSS class name for indents.</param>
    /// <param name="writer">The TextWriter to write the output to.</param>
    /// <param name="htmlLogPreamble">A html string to write to the log on the first write call</param>
    /// <param name="htmlLogPostamble">A html string to write to the log when it is disposed. This is typically used to write the </body></html>.</param>
    public HtmlWriterActionLog(string itemCssClass, string indentCssClass, TextWriter writer,
      string htmlLogPreamble, string htmlLogPostamble) : base(itemCssClass, indentCssClass, htmlLogPreamble, htmlLogPostamble)
    {
      this.writer = writer;
    }

    // Write a HTML line.
    protected override void WriteHtmlLine(string html)
    {
      // Flushing after each line keeps the file complete up to the last entry, even if the process
      // stops before Dispose.
      writer.WriteLine(html);
      writer.Flush();
    }

    public override void Dispose()
    {
      // The postamble is written through the writer before it is closed, so this order must be
      // kept.
      base.Dispose();
      writer.Close();
    }
  }

  public abstract class HtmlActionLog : IActionLog, IDisposable
  {
    public HtmlActionLog(string itemCssClass, string indentCssClass, 
      string htmlLogPreamble, string htmlLogPostamble)
    {
      this.itemCssClass = itemCssClass;
      this.indentCssClass = indentCssClass;
      this.htmlLogPreamble = htmlLogPreamble;
      this.htmlLogPostamble = htmlLogPostamble;
    }

    public bool HasErrors
    {
      get
      {
        return hasErrors;
      }
    }

    public bool HasEntries
    {
      get
      {
        return entryWritten;
      }
    }

    public void Indent()
    {
      // Each Indent opens a div that only Unindent or GetCloseTags closes, so calls must be
      // balanced for the HTML to nest correctly.
      WriteHtmlLineCore("<div class=\"" + indentCssClass + "\">");
      indents++;
    }

    public void Unindent()
    {
      WriteHtmlLineCore("</div>");
      indents--;
    }
    public int Indentation
    {
      get
      {
        return indents;
      }
    }

    public void WritePassiveLine(string s)
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + " " + itemCssClass + "-passive\">" +
        Encode(s) +
        "</div>");
      entryWritten = true;
    }

    /// <summary>
    /// The text is HTML-encoded first and then spaces are turned into &amp;nbsp;, so the entities
    /// added afterwards are not escaped again.
    /// </summary>
    private string Encode(string html)
    {
      return XmlHelper.ToHtml(html).
        Replace("\n", "<br/>").
        Replace("\t", "&nbsp;&nbsp;&nbsp;").
        Replace(" ", "&nbsp;");
    }

    public void WritePassiveLine(string s, object[] args)
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + " " + itemCssClass + "-passive\">" +
        Encode(string.Format(s, args)) +
        "</div>");
      entryWritten = true;
    }

    public void WriteLine()
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + "\">&nbsp;</div>");
      entryWritten = true;
    }

    public void WriteLine(string s)
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + "\">" + Encode(s) + "</div>");
      entryWritten = true;
    }

    public void WriteLine(string s, object[] args)
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + "\">" + Encode(string.Format(s, args)) + "</div>");
      entryWritten = true;
    }

    public void WriteProgress(ActionProgressLog progress)
    {
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-" + indents + "\">" + Encode(progress.ToString()) + "</div>");
      entryWritten = true;
    }

    public void WriteErrorLine(string s)
    {
      hasErrors = true;
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-error " + itemCssClass + "-error-" + indents + "\">" + Encode(s) + "</div>");
      entryWritten = true;
    }

    public void WriteErrorLine(string s, object[] args)
    {
      hasErrors = true;
      WriteHtmlLineCore("<div class=\"" + itemCssClass + " " + itemCssClass + "-error " + itemCssClass + "-error-" + indents + "\">" + Encode(string.Format(s, args)) + "</div>");
      entryWritten = true;
    }

    /// <summary>
    /// Closes the divs still open from unbalanced Indent calls, so the output stays well formed.
    /// </summary>
    protected string GetCloseTags()
    {
      System.Text.StringBuilder text = new System.Text.StringBuilder();
      for (int i = 0; i < indents; i++)
        text.Append("</div>");
      return text.ToString();
    }

    // Write a HTML line on top of the log file
    protected abstract void WriteHtmlLine(string html);

    // internal Write a HTML line, performing the necessary preamble if needed.    
    private void WriteHtmlLineCore(string html)
    {
      // The preamble is written once, just before the first line, and an empty log writes nothing.
      if (htmlLogPreamble != null)
      {
        WriteHtmlLine(htmlLogPreamble);
        htmlLogPreamble = null;
      }
      WriteHtmlLine(html);
    }

    public virtual void Dispose()
    {
      End();
    }

    public void End()
    {
      // Writing goes through WriteHtmlLineCore, so a log with no entries still gets the preamble
      // before the postamble. Setting the field to null makes repeated End or Dispose calls
      // harmless.
      if (htmlLogPostamble != null)
      {
        WriteHtmlLineCore(htmlLogPostamble);
        htmlLogPostamble = null;
      }
    }

    private string itemCssClass;
    private string indentCssClass;
    private int indents;
    private bool hasErrors;

    private string htmlLogPreamble;
    private string htmlLogPostamble;

    private bool entryWritten; 
  }

  /// <summary>
  /// A log that writes log lines as HTML to a string.
  /// </summary>
  public class HtmlStringActionLog : HtmlActionLog
  {
    private System.Text.StringBuilder text = new System.Text.StringBuilder();
    private string outerCssClass;

    public HtmlStringActionLog() : this("log-item", "log-indent", "log")
    {
    }

    public HtmlStringActionLog(string itemCssClass, string indentCssClass, string outerCssClass,
      string htmlLogPreamble, string htmlLogPostamble) :
      base(itemCssClass, indentCssClass, htmlLogPreamble, htmlLogPostamble)
    {
      this.outerCssClass = outerCssClass;
    }

    /// <summary>
    /// Initializes a new HtmlStringActionLog.
    /// </summary>
    /// <param name="itemCssClass">CSS class name for log lines.</param>
    /// <param name="indentCssClass">CSS class name for indents.</param>
    /// <param name="outerCssClass">CSS class name for the outer most div tag.</param>
    public HtmlStringActionLog(string itemCssClass, string indentCssClass, string outerCssClass) :
      base(itemCssClass, indentCssClass, null, null)
    {
      this.outerCssClass = outerCssClass;
    }


    // Write a HTML line.
    protected override void WriteHtmlLine(string html)
    {
      text.Append(html);
      text.Append("\r\n");
    }

    public override string ToString()
    {
      if (outerCssClass != null)
        return "<div class=\"" + outerCssClass + "\">" + text.ToString() + this.GetCloseTags() +
            "</div>";
      else
        return text.ToString();
    }
  }


  /// <summary>
  /// A log that saves a list of log entries that can later be
  /// retrieved.
  /// </summary>
  public class ActionLogEntryWriter : IActionLog
  {
    private System.Collections.Generic.List<ActionLogEntry> entries = new System.Collections.Generic.List<ActionLogEntry>();
    private bool hasErrors;
    private int indents;

    public ActionLogEntry[] GetEntries()
    {
      return entries.ToArray();
    }

    public bool HasErrors
    {
      get
      {
        return hasErrors;
      }
    }

    public bool HasEntries
    {
      get
      {
        return entries.Count > 0;
      }
    }

    /// <summary>
    /// The number of indentations
    /// </summary>
    public int Indentation
    {
      get
      {
        return indents;
      }
    }

    /// <summary>
    /// Indentation is not locked, unlike the entry list. Each entry records the level current when
    /// it was added.
    /// </summary>
    public void Indent()
    {
      indents++;
    }

    public void Unindent()
    {
      indents--;
    }

    public void WritePassiveLine(string s)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Passive, indents, s));
      }
    }

    public void WritePassiveLine(string s, object[] args)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Passive, indents, string.Format(s, args)));
      }
    }

    public void WriteLine()
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Standard, indents, null));
      }
    }

    public void WriteLine(string s)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Standard, indents, s));
      }
    }
    public void WriteLineFirst(string s)
    {
      lock (entries)
      {
        // Inserts at the front, so the first entry in the list may carry an indentation level
        // different from the one around it.
        entries.Insert(0, new ActionLogEntry(ActionLogEntryType.Standard, indents, s));
      }
    }

    public void WriteLine(string s, object[] args)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Standard, indents, string.Format(s, args)));
      }
    }

    public void WriteProgress(ActionProgressLog progress)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Standard, indents, progress.ToString()));
      }
    }

    public void WriteErrorLine(string s)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Error, indents, s));
        hasErrors = true;
      }
    }

    public void WriteErrorLine(string s, object[] args)
    {
      lock (entries)
      {
        entries.Add(new ActionLogEntry(ActionLogEntryType.Error, indents, string.Format(s, args)));
        hasErrors = true;
      }
    }

    public ActionLogEntry GetLastEntry()
    {
      lock (entries)
      {
        if (entries.Count > 0)
          return entries[entries.Count - 1];
        return null;
      }
    }

    /// <summary>
    /// Copies all entries from this ActionLogEntryWriter into another ActionLog.
    /// </summary>
    /// <param name="to">The ActionLog to write the entries to</param>
    public void CopyTo(IActionLog to)
    {
      // Replays entries with their relative nesting. Each change in level becomes matching Indent
      // or Unindent calls, and the target is returned to its starting level at the end.
      if(to == null)
        return;

      lock (entries)
      {
        int indentation = 0;

        foreach (ActionLogEntry entry in entries)
        {
          // Need to (un)indent?
          if (entry.Indentation != indentation)
          {
            int diff = entry.Indentation - indentation;
            if (diff > 0)
            {
              for (int i = 0; i < diff; i++) to.Indent();
            }
            else
            {
              for (int i = 0; i < -diff; i++) to.Unindent();
            }
            indentation = entry.Indentation;
          }

          switch (entry.Type)
          {
            case ActionLogEntryType.Standard:
              // A null text from WriteLine() replays as WriteLine(null), not through the
              // parameterless overload.
              to.WriteLine(entry.Text);
              break;
            case ActionLogEntryType.Passive:
              to.WritePassiveLine(entry.Text);
              break;
            case ActionLogEntryType.Error:
              to.WriteErrorLine(entry.Text);
              break;
            default:
              throw new NotSupportedException(
                string.Format("ActionLogEntryType: {0}", entry.Type));
          }
        }

        // Unindent back to the indentation we started to log from.
        for (int i = 0; i < indentation; ++i) to.Unindent();
      }
    }

    public override string ToString()
    {
      StringActionLog text = new StringActionLog();
      CopyTo(text);

      // No exception handling, if this fails we are doomed.
      return text.ToString();
    }
  }

  /// <summary>
  /// Represents a log file (or action log in other terms).
  /// </summary>
  /// <remarks>
  /// There are two kinds of log targets. Active: Messages written here are 
  /// always logged, and Passive: Messages written here are only logged if the 
  /// PassiveLog attribute is true. Messages that are written directly to the 
  /// ActionLog using WriteLine and WriteErrorLine are always active.
  /// </remarks>
  public class StringActionLog : TextActionLog
  {
    private System.Text.StringBuilder text;

    /// <summary>
    /// Initializes a new instance of the ActionLog class that
    /// writes to an internal buffer.
    /// </summary>
    public StringActionLog() : base(true)
    {
      text = new System.Text.StringBuilder();
    }

    protected override void Write(string s)
    {
      text.Append(s);
    }

    protected override void WriteLineBreak()
    {
      text.Append("\n");
    }

    /// <summary>
    /// Converts the contents of this ActionLog to a string.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return text.ToString();
    }

    public int Length
    {
      get
      {
        return text.Length;
      }
    }
  }


  public abstract class TextActionLog : IActionLog
  {
    protected abstract void Write(string s);
    protected abstract void WriteLineBreak();

    private bool writePassiveLine = true;

    public TextActionLog()
    {
      WriteEntryTypes = true;
    }

    /// <summary>
    /// writeLineBreaksImmediately defaults to false, so each line break is deferred until the next
    /// line starts. The text then never ends with a trailing break.
    /// </summary>
    public TextActionLog(bool writeLineBreaksImmediately = false, bool prependIndentationCharacters = true, int indentation = 0) : this()
    {
      this.writeLineBreaksImmediately = writeLineBreaksImmediately;
      this.prependIndentationCharacters = prependIndentationCharacters;
      this.indentation = indentation;
    }

    public bool HasErrors
    {
      get
      {
        return hasErrors;
      }
    }

    public bool HasEntries
    {
      get
      {
        return entryWritten;
      }
    }

    public void Indent()
    {
      if (prependIndentationCharacters)
      {
        indent += "   ";
      }
      indentation++;
    }

    public void Unindent()
    {
      if (prependIndentationCharacters)
      {
        // Unindent without a matching Indent throws here, since indent is null or too short.
        indent = indent.Substring(0, indent.Length - 3);
      }
      indentation--;
    }

    public int Indentation
    {
      get
      {
        return indentation;
      }
    }

    public void WriteLine()
    {
      WriteLine("");
    }

    public virtual void WriteProgress(ActionProgressLog progress)
    {
      WriteLine(progress.ToString());
    }

    public void WritePassiveLine(string s)
    {
      if (writePassiveLine)
        WriteLine(s);
    }

    public void WritePassiveLine(string s, params object[] arg)
    {
      if (writePassiveLine)
        WriteLine(s, arg);
    }

    public void WriteErrorLine(string s)
    {
      WriteErrorLine(s, null);
    }

    public void WriteErrorLine(string s, object[] args)
    {
      this.hasErrors = true;
      WriteErrorLineCore(s, args);
    }

    public virtual void WriteErrorLineCore(string s, object[] args)
    {
      // When WriteEntryTypes is false, null + s gives s unchanged.
      WriteLine((WriteEntryTypes ? "ERROR: " : null) + s, args);
    }

    public void WriteLine(string s, params object[] arg)
    {
      // A null argument array skips formatting, so braces in a plain message are left as they are.
      WriteLine(arg == null ? s : string.Format(s, arg));
    }

    public void WriteLine(string s)
    {
      if (breakNext)
        WriteLineBreak();

      if (indent != null && indent != "")
        Write(indent);
      if (s != null)
        Write(s.Replace("\n", "\n" + indent));
      if (writeLineBreaksImmediately)
        WriteLineBreak();
      else
        breakNext = true;
      this.entryWritten = true;
    }

    protected void WriteLineBreakIfNeeded()
    {
      if (breakNext)
      {
        WriteLineBreak();
        breakNext = false;
      }
    }

    /// <summary>
    /// Determines if messages written to this log actually gets logged.
    /// 
    /// Default is true.
    /// </summary>
    public bool OutputPassiveLine
    {
      get { return writePassiveLine; }
      set { writePassiveLine = value; }
    }

    public bool PrependIndentationCharacters
    {
      get { return prependIndentationCharacters; }
    }

    public bool WriteEntryTypes
    {
      get;
      set;
    }

    private bool breakNext;
    private string indent;
    private int indentation;
    private bool hasErrors;
    private bool writeLineBreaksImmediately;
    private bool prependIndentationCharacters;
    private bool entryWritten;
  }

  /// <summary>
  /// Prints a log to the console
  /// </summary>
  public class ConsoleWriterActionLog : TextActionLog, IDisposable
  {
    public ConsoleWriterActionLog(bool writeLineBreaksImmediately = false) : base(writeLineBreaksImmediately)
    {

    }

    /// <summary>
    /// Flushes the last buffered line, which is held back while its line break is deferred.
    /// </summary>
    public void Dispose()
    {
      WriteOutstandingLine();
    }

    protected override void Write(string s)
    {
      line.Append(s);
    }

    protected override void WriteLineBreak()
    {
      WriteOutstandingLine();
    }

    public override void WriteErrorLineCore(string s, object[] args)
    {
      // Errors go straight to the error output, so a pending line break is flushed first to keep
      // the output order.
      WriteLineBreakIfNeeded();
      Talranor.Hosting.Debugging.WriteErrorLine(s == null ? null : (args == null ? s : string.Format(s, args)));
    }

    private void WriteOutstandingLine()
    {
      if (line.Length > 0)
      {
        Talranor.Hosting.Debugging.WriteLine(line.ToString());
        line.Clear();
      }
    }

    System.Text.StringBuilder line = new System.Text.StringBuilder();
  }


  /// <summary>
  /// An implementation of an action log that writes to a text writer.
  /// </summary>
  public class TextWriterActionLog : TextActionLog, IDisposable
  {
    private TextWriter writer;

    /// <summary>
    /// Initializes a new instance of a ActionLog to write to a file. Takes a writer
    /// that already has established a connection to the file.
    /// </summary>
    /// <param name="writer">An open connection to a file.</param>
    public TextWriterActionLog(TextWriter writer)
    {
      this.writer = writer;
    }

    protected override void Write(string s)
    {
      writer.Write(s);
    }

    protected override void WriteLineBreak()
    {
      writer.WriteLine();
    }

    /// <summary>
    /// Closes the underlying text writer.
    /// </summary>
    public void Dispose()
    {
      writer.Close();
    }
  }

  /// <summary>
  /// This IActionLog implementation wraps another log, just making 
  /// sure the entries are written serialized. It doesn't do anything
  /// else.
  /// </summary>
  public class ThreadSafeActionLog : IActionLog
  {
    /// <summary>
    /// Writes are serialized by locking on this instance. Reads of HasErrors and Indentation go to
    /// the inner log without the lock.
    /// </summary>
    private IActionLog inner;
    private bool entryWritten;

    public ThreadSafeActionLog(IActionLog inner)
    {
      this.inner = inner;
    }

    public bool HasErrors
    {
      get
      {
        return inner.HasErrors;
      }
    }

    public bool HasEntries
    {
      get { return entryWritten; }
    }

    public void Indent()
    {
      lock (this) inner.Indent();
    }

    public void Unindent()
    {
      lock (this) inner.Unindent();
    }

    public int Indentation
    {
      get { return inner.Indentation; }
    }

    public void WritePassiveLine(string s)
    {
      lock (this) inner.WritePassiveLine(s);
      // entryWritten is set outside the lock, after the inner write returns.
      entryWritten = true;
    }

    public void WritePassiveLine(string s, params object[] args)
    {
      lock (this) inner.WritePassiveLine(s, args);
      entryWritten = true;
    }

    public void WriteLine()
    {
      lock (this) inner.WriteLine();
      entryWritten = true;
    }

    public void WriteLine(string s)
    {
      lock (this) inner.WriteLine(s);
      entryWritten = true;
    }

    public void WriteLine(string s, params object[] args)
    {
      lock (this) inner.WriteLine(s, args);
      entryWritten = true;
    }

    public void WriteProgress(ActionProgressLog progress)
    {
      lock (this) inner.WriteProgress(progress);
      entryWritten = true;
    }

    public void WriteErrorLine(string s)
    {
      lock (this) inner.WriteErrorLine(s);
      entryWritten = true;
    }

    public void WriteErrorLine(string s, params object[] args)
    {
      lock (this) inner.WriteErrorLine(s, args);
      entryWritten = true;
    }
  }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when the application wants to communicate
  /// field specific violations.
  /// </summary>
  [Serializable]
  public class FieldViolationException : HumanErrorException
  {
    FieldViolationCollection collection;

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldViolationException"/> class.
    /// </summary>
    protected FieldViolationException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // The key "violationList" must match the name written in GetObjectData.
      collection = (FieldViolationCollection)info.GetValue("violationList", typeof(FieldViolationCollection));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldViolationException"/> class.
    /// </summary>
    public FieldViolationException(FieldViolationCollection collection) : base(GetMessage(collection))
    {
      // GetMessage runs first as part of the base call and throws on a null or empty collection,
      // so only a non-empty collection is stored here.
      this.collection = collection;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    public FieldViolationException(FieldViolation fieldViolation) : base(fieldViolation.Message)
    {
      // The message is this violation's message, the same text a one-item collection would combine
      // to.
      collection = new FieldViolationCollection();
      collection.Add(fieldViolation);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HumanErrorException"/> class.
    /// </summary>
    public FieldViolationException(string type, string field, string message, string errorCode = null) : base(message)
    {
      collection = new FieldViolationCollection();
      collection.Add(new FieldViolation(type, field, message, errorCode));
    }

    /// <summary>
    /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
    /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
    /// <exception cref="T:System.ArgumentNullException">
    /// The <paramref name="info"/> parameter is a null reference.
    /// </exception>
    /// <exception cref="T:System.Security.Permissions.SecurityPermission">
    /// The <see cref="T:System.Security.Permissions.SecurityPermission"/> flag is not enabled.
    /// </exception>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // Written after the base data; the name pairs with the serialization constructor.
      info.AddValue("violationList", collection);
    }

    /// <summary>
    /// Guarantees the exception message is built from at least one violation.
    /// </summary>
    static string GetMessage(FieldViolationCollection collection) 
    {
      if (collection == null) 
        throw new ArgumentNullException("collection");

      if (collection.Count == 0) 
        throw new InvalidOperationException("Field violation collection does not contain any field violations.");

      return collection.GetCombinedMessage();
    }

    /// <summary>
    /// A <see cref="FieldViolationCollection"/>.
    /// </summary>
    public FieldViolationCollection Collection { get { return collection; } }
  }

  /// <summary>
  /// A collection of <see cref="FieldViolation"/>'s.
  /// </summary>
  [Serializable]
  public class FieldViolationCollection : IEnumerable
  {
    /// <summary>
    /// Keyed by type and field joined with a newline. HybridDictionary is list-backed while small
    /// and becomes a hash table as it grows, so enumeration order is not guaranteed to follow
    /// insertion.
    /// </summary>
    HybridDictionary violations = new HybridDictionary();

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldViolationCollection"/> class.
    /// </summary>
    public FieldViolationCollection() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="FieldViolationCollection"/> class.
    /// </summary>
    public FieldViolationCollection(IEnumerable<FieldViolation> violations)
    {
      if (violations != null)
      {
        foreach (FieldViolation violation in violations)
          this.Add(violation);
      }
    }

    /// <summary>
    /// Adds a <see cref="FieldViolation"/>.
    /// </summary>
    public void Add(string type, string field, string message, string errorCode = null)
    {
      this.Add(new FieldViolation(type, field, message, errorCode));
    }
    /// <summary>
    /// Adds a <see cref="FieldViolation"/>.
    /// </summary>
    public void Add(FieldViolation violation)
    {
      // A duplicate type and field pair is ignored, so the first violation wins. Adding
      // ("Required","Name","a") and then ("Required","Name","b") keeps "a".
      if (violation == null) throw new ArgumentNullException("violation");

      // Must build the same key as GetKey. The separator keeps ("ab","c") and ("a","bc") apart.
      string key = violation.Type + "\n" + violation.Field;
      if (!violations.Contains(key))
        violations.Add(key, violation);
    }
    /// <summary>
    /// Merges the field violations from one collection into this collection.
    /// </summary>
    public void Add(FieldViolationCollection violations)
    {
      // Null means nothing to merge. Duplicates follow the first-wins rule.
      if (violations != null)
      {
        foreach (FieldViolation violation in violations)
          this.Add(violation);
      }
    }

    string GetKey(string type, string field) { return type + "\n" + field; }

    /// <summary>
    /// Gets a <see cref="FieldViolation"/> from within the collection.
    /// </summary>
    public FieldViolation this[string type, string field]
    {
      // Returns null when the pair is absent.
      get { return violations[GetKey(type, field)] as FieldViolation; }
    }

    /// <summary>
    /// Removes a <see cref="FieldViolation"/> from within the collection.
    /// </summary>
    public void Remove(string type, string field)
    {
      violations.Remove(GetKey(type, field));
    }

    /// <summary>
    /// Determines whether the specified type-field pair exists within the collection.
    /// </summary>
    public bool Contains(string type, string field) { return violations.Contains(GetKey(type, field)); }

    /// <summary>
    /// Gets the number of violations within the collection.
    /// </summary>
    public int Count { get { return violations.Count; } }

    /// <summary>
    /// Gets an <see cref="IEnumerator"/> that permits enumeration through the collection.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() { return violations.Values.GetEnumerator(); }

    /// <summary>
    /// Gets a message combining all the messages from the <see cref="FieldViolation"/>'s belonging
    /// to this collection.
    /// </summary>
    public string GetCombinedMessage()
    {
      // Messages are joined with single spaces in enumeration order. An empty collection yields
      // "".
      StringBuilder sb = new StringBuilder();
      foreach (FieldViolation violation in violations.Values)
      {
        if (sb.Length > 0) sb.Append(" ");
        sb.Append(violation.Message);
      }
      return sb.ToString();
    }
  }

  /// <summary>
  /// A field violation.
  /// </summary>
  [Serializable]
  public class FieldViolation
  {
    /// <summary>
    /// All values are fixed at construction, and any may be null.
    /// </summary>
    string type, field, message, errorCode;
    /// <summary>
    /// Initializes a new instance of the <see cref="FieldViolation"/> class.
    /// </summary>
    public FieldViolation(string type, string field, string message, string errorCode = null)
    {
      this.type = type;
      this.field = field;
      this.message = message;
      this.errorCode = errorCode;
    }

    /// <summary>
    /// Gets the violation type.
    /// </summary>
    public string Type { get { return type; } }

    /// <summary>
    /// Gets the violation field.
    /// </summary>
    public string Field { get { return field; } }

    /// <summary>
    /// Gets the violation message.
    /// </summary>
    public string Message { get { return message; } }

    /// <summary>
    /// Gets the violation code.
    /// </summary>
    public string ErrorCode { get { return errorCode; } }
  }
}

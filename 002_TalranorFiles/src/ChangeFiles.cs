using System;
using System.Runtime.Serialization;

namespace Talranor.Files
{
    /// <summary>
    /// Represents an item which will remain unchanged when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1", Name = "Change{0}")]
    public struct ChangeFiles
    {
        /// <summary>
        /// Marker value that carries no data; it exists only to be converted into the "unchanged"
        /// form of each typed wrapper.
        /// </summary>
        private static readonly ChangeFiles none;

        /// <summary>
        /// The item is not changed.
        /// </summary>
        public static ChangeFiles None { get { return none; } }

        static ChangeFiles()
        {
            none = new ChangeFiles();
        }
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    /// <typeparam name="T">The type of the item in this instance.</typeparam>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1", Name = "Change{0}")]
    public struct ChangeFiles<T>
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFiles<T>(T v)
        {
            // Any assigned value, including null or default, counts as a change; only conversion
            // from ChangeFiles.None gives Changed = false.
            return new ChangeFiles<T>() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(T) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(T) as the Value.</returns>
        public static implicit operator ChangeFiles<T>(ChangeFiles v)
        {
            // Lets callers write ChangeFiles.None for any wrapper type; the argument's content is
            // ignored.
            return none;
        }

        /// <summary>
        /// Receivers must test Changed before reading Value, because an unchanged entry and an
        /// explicit default have the same Value.
        /// </summary>
        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public T Value { get; set; }

        /// <summary>
        /// Equal to default(ChangeFiles&lt;T&gt;), so an unset field or a member missing from a
        /// message also reads as unchanged.
        /// </summary>
        private static readonly ChangeFiles<T> none = new ChangeFiles<T>() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesDateTime
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesDateTime(DateTime v)
        {
            return new ChangeFilesDateTime() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(DateTime) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(DateTime) as the Value.</returns>
        public static implicit operator ChangeFilesDateTime(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public DateTime Value { get; set; }

        /// <summary>
        /// Same as default(ChangeFilesDateTime): Value is DateTime.MinValue and Changed is false.
        /// </summary>
        private static readonly ChangeFilesDateTime none = new ChangeFilesDateTime() { Changed = false };

        /// <summary>
        /// Represents  none instance of ChangeFilesDateTime. Typically used to define parameters for methods where you want to leave the value as default.
        /// </summary>

        public static ChangeFilesDateTime NoChange => none;
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesNullableDateTime
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesNullableDateTime(DateTime? v)
        {
            // Assigning null marks the field as changed to null, which differs from leaving it
            // unchanged.
            return new ChangeFilesNullableDateTime() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(T) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(T) as the Value.</returns>
        public static implicit operator ChangeFilesNullableDateTime(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public DateTime? Value { get; set; }

        private static readonly ChangeFilesNullableDateTime none = new ChangeFilesNullableDateTime() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesString
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesString(string v)
        {
            // A null string is an explicit change to null, not "no change".
            return new ChangeFilesString() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(string) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(string) as the Value.</returns>
        public static implicit operator ChangeFilesString(ChangeFiles v)
        {
            return none;
        }

        /// <summary>
        /// None instance of ChangeFilesString. Typically used to define parameters for methods where you want to leave the value as default.
        /// </summary>
        public static ChangeFilesString None
        {
            get { return none; }
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public string Value { get; set; }

        private static readonly ChangeFilesString none = new ChangeFilesString() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesInt
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesInt(int v)
        {
            return new ChangeFilesInt() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(int) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(int) as the Value.</returns>
        public static implicit operator ChangeFilesInt(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public int Value { get; set; }

        private static readonly ChangeFilesInt none = new ChangeFilesInt() { Changed = false };

        /// <summary>
        /// None instance of ChangeFilesInt. Typically used to define parameters for methods where you want to leave the value as default.
        /// </summary>
        public static ChangeFilesInt None
        {
            get { return none; }
        }
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesShort
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesShort(short v)
        {
            // There is no conversion from ChangeFiles and no None member, so the unchanged state
            // comes only from default(ChangeFilesShort).
            return new ChangeFilesShort() { Value = v, Changed = true };
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public short Value { get; set; }
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesNullableInt
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesNullableInt(int? v)
        {
            // Assigning null is a change to null; use None to leave the stored value as it is.
            return new ChangeFilesNullableInt() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(T) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(T) as the Value.</returns>
        public static implicit operator ChangeFilesNullableInt(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public int? Value { get; set; }

        private static readonly ChangeFilesNullableInt none = new ChangeFilesNullableInt() { Changed = false };

        /// <summary>
        /// None instance of ChangeFilesNullableInt. Typically used to define parameters for methods where you want to leave the value as default.
        /// </summary>
        public static ChangeFilesNullableInt None
        {
            get { return none; }
        }
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesDecimal
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesDecimal(decimal v)
        {
            return new ChangeFilesDecimal() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(decimal) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(decimal) as the Value.</returns>
        public static implicit operator ChangeFilesDecimal(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public decimal Value { get; set; }

        private static readonly ChangeFilesDecimal none = new ChangeFilesDecimal() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesNullableDecimal
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesNullableDecimal(decimal? v)
        {
            return new ChangeFilesNullableDecimal() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(decimal?) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(decimal?) as the Value.</returns>
        public static implicit operator ChangeFilesNullableDecimal(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public decimal? Value { get; set; }

        private static readonly ChangeFilesNullableDecimal none = new ChangeFilesNullableDecimal() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesLong
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesLong(long v)
        {
            return new ChangeFilesLong() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(long) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(long) as the Value.</returns>
        public static implicit operator ChangeFilesLong(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public long Value { get; set; }

        private static readonly ChangeFilesLong none = new ChangeFilesLong() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesNullableLong
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesNullableLong(long? v)
        {
            return new ChangeFilesNullableLong() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(long?) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(long?) as the Value.</returns>
        public static implicit operator ChangeFilesNullableLong(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public long? Value { get; set; }

        private static readonly ChangeFilesNullableLong none = new ChangeFilesNullableLong() { Changed = false };
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesBool
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesBool(bool v)
        {
            return new ChangeFilesBool() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(bool) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(bool) as the Value.</returns>
        public static implicit operator ChangeFilesBool(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        /// <summary>
        /// With Changed false, Value is false but means nothing.
        /// </summary>
        [DataMember]
        public bool Value { get; set; }

        private static readonly ChangeFilesBool none = new ChangeFilesBool() { Changed = false };

        /// <summary>
        /// None instance of ChangeFilesBool. Typically used to define parameters for methods where you want to leave the value as default.
        /// </summary>
        public static ChangeFilesBool None
        {
            get { return none; }
        }
    }

    /// <summary>
    /// Represents an item which may change or not when used with a service for partial updates.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public struct ChangeFilesNullableBool
    {
        /// <summary>
        /// Converts an instance to an instance with Changed set to true and with the input as the Value.
        /// </summary>
        /// <param name="v">The value to assign to the Value property.</param>
        /// <returns>An instance with Changed set to true and with the input as the Value.</returns>
        public static implicit operator ChangeFilesNullableBool(bool? v)
        {
            return new ChangeFilesNullableBool() { Value = v, Changed = true };
        }

        /// <summary>
        /// Converts an instance from ChangeFiles to an instance with Changed set to false and with default(bool?) as the Value.
        /// </summary>
        /// <param name="v">Unused.</param>
        /// <returns>An instance with Changed set to false and with default(bool?) as the Value.</returns>
        public static implicit operator ChangeFilesNullableBool(ChangeFiles v)
        {
            return none;
        }

        [DataMember]
        public bool Changed { get; set; }

        [DataMember]
        public bool? Value { get; set; }

        private static readonly ChangeFilesNullableBool none = new ChangeFilesNullableBool() { Changed = false };
    }
}

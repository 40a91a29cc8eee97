/*
 * Describes one dependency that a file has, with its type name, external reference, display name
 * and optional deleted and expiry dates. It carries two kinds of serialization: the DataContract
 * serializer writes the DataMember properties, and [Serializable] formatters write the private
 * fields.
 */
namespace Talranor.Files
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Both attributes are needed because each one drives a different serializer over the same
    /// object.
    /// </summary>
    [DataContract(Namespace = Contract.Namespace)]
    [Serializable]

    public class FileDependencyInfo
    {

        private long? id;
        private string externalReference;
        private string displayName;
        private DateTime? deleted;
        private string fileDependencyType;
        /// <summary>
        /// Data serialized without this field can still be read back by the field-based formatters,
        /// and expire then stays null.
        /// </summary>
        [OptionalField]
        private DateTime? expire;

        public FileDependencyInfo() { }

        /// <summary>
        /// The expireUtc argument is stored as Expire, and both dates default to null when left
        /// out.
        /// </summary>
        public FileDependencyInfo(string fileDependencyType,
            string externalReference,
            string displayName,
            DateTime? expireUtc = null,
            DateTime? deleted = null)
        {

            this.fileDependencyType = fileDependencyType;
            this.externalReference = externalReference;
            this.displayName = displayName;
            this.expire = expireUtc;
            this.deleted = deleted;

        }



        /// <summary>
        /// Only properties marked DataMember go into the contract, so each property passes straight
        /// through to the field that the field-based formatters write.
        /// </summary>
        [DataMember]
        public string ExternalReference
        {
            get
            {
                return externalReference;
            }
            set
            {
                externalReference = value;
            }
        }

        [DataMember]
        public string DisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                displayName = value;
            }
        }

        [DataMember]
        public DateTime? Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
            }
        }
        [DataMember]
        public DateTime? Expire
        {
            get
            {
                return expire;
            }
            set
            {
                expire = value;
            }
        }

        [DataMember]
        public string FileDependencyType
        {
            get
            {
                return this.fileDependencyType;
            }
            set
            {
                this.fileDependencyType = value;
            }
        }
    }
}

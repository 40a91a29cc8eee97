namespace Talranor.Files
{
    using System;

    /// <summary>
    /// Dependency type as known to the service. Unlike FileDependencyInfo it carries no data
    /// contract attributes, so only binary serialization handles it.
    /// </summary>
    [Serializable]
    public class FileDependencyTypeInfo
    {
        #region ***** Properties & Fields ***************************


        private short id;
        private string systemName;
        private string displayname;
        private DateTime? deleted;

        /// <summary>
        /// Gets or sets a value containing the unique inditification for the file dependecy type.
        /// </summary>
        public short Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets or sets a value containing the system name of the file dependecy type.
        /// </summary>
        public string SystemName
        {
            get
            {
                return systemName;
            }

            set
            {
                systemName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value containing the displayname for the fileservice.
        /// </summary>
        public string Displayname
        {
            get
            {
                return displayname;
            }

            set
            {
                displayname = value;
            }
        }

        /// <summary>
        /// Gets or sets a date if the file dependecy type is deleted.
        /// </summary>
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
        #endregion

        public FileDependencyTypeInfo() { }

        public FileDependencyTypeInfo(short id, string systemName, string displayname, DateTime? deleted)
        {
            this.id = id;
            this.systemName = systemName;
            this.displayname = displayname;
            this.deleted = deleted;
        }

        /// <summary>
        /// Returns the display name, which may be null, so list controls show the type by that
        /// name.
        /// </summary>
        public override string ToString()
        {
            return this.Displayname;
        }
        
    }
}

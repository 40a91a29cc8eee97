/*
 * Immutable, serializable record of one right, tying it by name to a parent right and to a
 * permission and carrying its display texts and localized names.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Talranor.Globalization;

namespace Talranor.Security
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [Serializable]
    public class RightInfo
    {
        readonly string federation;
        readonly string parentRightName;
        readonly string name;
        readonly string displayName;
        readonly string description;
        readonly bool isDynamic;

        readonly string permissionName;

        readonly StringInfo[] localizedName;

        /// <summary>
        /// Stores each argument as given with no null or empty checks, so every property may return
        /// null.
        /// </summary>
        public RightInfo( string federation, string parentRightName, string name, string displayName, string description, bool isDynamic, string permissionName, StringInfo[] localizedName )
        {
            this.federation = federation;
            this.parentRightName = parentRightName;
            this.name = name;
            this.displayName = displayName;
            this.description = description;
            this.isDynamic = isDynamic;

            this.permissionName = permissionName;

            this.localizedName = localizedName;
        }

        public string Federation
        {
            get
            {
                return federation;
            }
        }

        /// <summary>
        /// The parent is identified by name only; no reference to another RightInfo is held.
        /// </summary>
        public string ParentRightName
        {
            get
            {
                return parentRightName;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }

        public bool IsDynamic
        {
            get
            {
                return isDynamic;
            }
        }

        /// <summary>
        /// Links this right to a permission by name; nothing here checks that such a permission
        /// exists.
        /// </summary>
        public string PermissionName
        {
            get
            {
                return permissionName;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that changes its elements changes what
        /// every other reader of this RightInfo sees.
        /// </summary>
        public StringInfo[] LocalizedName
        {
            get
            {
                return localizedName;
            }
        }
    }
}

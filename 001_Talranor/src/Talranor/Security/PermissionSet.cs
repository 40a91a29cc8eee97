/*
 * Holds permission descriptions keyed by name, matched case-insensitively under the invariant
 * culture, and can be locked against further additions. Entries come in through the array
 * constructor or the two Add overloads. Once Lock is called both Add overloads throw, while
 * Contains, FindByName, Count and enumeration keep working.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591 // CS1591 Missing XML comment for publicly visible type or member

namespace Talranor.Security
{
    [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
    [Serializable]
    public class PermissionSet : IEnumerable, IEnumerable<PermissionDescription>
    {
        /// <summary>
        /// One-way flag set by Lock; nothing clears it, and it guards only the two Add overloads.
        /// </summary>
        private bool locked;

        readonly Dictionary<string, PermissionDescription> permissions;

        public PermissionSet()
        {
            // Keys compare ignoring case, so "Read" and "READ" name the same entry.
            permissions = new Dictionary<string, PermissionDescription>(StringComparer.InvariantCultureIgnoreCase);
        }
        public PermissionSet( PermissionInfo[] permissions )
        {
            this.permissions = new Dictionary<string, PermissionDescription>( StringComparer.InvariantCultureIgnoreCase );
            foreach( var permission in permissions )
            {
                // Dictionary.Add throws ArgumentException on a repeated name, so an array with two
                // names differing only in case fails construction.
                this.permissions.Add( permission.Name, new PermissionDescription( permission.Name, permission.Key ) );
            }
        }

        public bool Contains( string permissionName )
        {
            if( permissionName == null )
            {
                throw new ArgumentNullException( "permissionName" );
            }

            return permissions.ContainsKey( permissionName );
        }

        public void Add( PermissionDescription permission )
        {
            if( locked )
            {
                throw new InvalidOperationException( "Collection has been locked. Access is denied." );
            }
            if( permission == null )
            {
                throw new ArgumentNullException( "permission" );
            }

            // A repeated name throws here, unlike the range overload, which replaces the existing
            // entry.
            permissions.Add( permission.Name, permission );
        }
        public void Add( IEnumerable<PermissionDescription> permission )
        {
            if( locked )
            {
                throw new InvalidOperationException( "Collection has been locked. Access is denied." );
            }
            if( permission == null )
            {
                throw new ArgumentNullException( "permission" );
            }

            // Items are stored one at a time, so if one throws midway the earlier ones stay in the
            // set.
            foreach( var item in permission )
            {
                // Indexer assignment lets a later item replace an earlier one with the same name.
                permissions[item.Name] = item;
            }
        }

        public void Lock()
        {
            locked = true;
        }

        /// <summary>
        /// Lazily yields the stored key strings, in their stored casing, that the predicate
        /// accepts; nothing runs until the caller enumerates.
        /// </summary>
        public IEnumerable<string> FindByName( Predicate<string> permissionNamePredicate )
        {
            foreach( var permissionDescription in permissions.Keys )
            {
                if( permissionNamePredicate( permissionDescription ) )
                {
                    yield return permissionDescription;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Both enumerators walk a copied list, so the set may be changed while a caller is
            // still enumerating.
            return new List<PermissionDescription>( permissions.Values ).GetEnumerator();
        }
        public IEnumerator<PermissionDescription> GetEnumerator()
        {
            return new List<PermissionDescription>( permissions.Values ).GetEnumerator();
        }

        public int Count
        {
            get
            {
                return permissions.Count;
            }
        }
    }
}

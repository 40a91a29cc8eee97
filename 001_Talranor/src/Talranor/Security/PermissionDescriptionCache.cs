/*
 * Caches permission descriptions looked up by name through the security provider, in a
 * synchronized Hashtable. Reads run without a lock. A miss fetches the description from the
 * provider, throws AccessDeniedException if none exists, and adds it under a lock.
 */
using System;
using System.Collections;

namespace Talranor.Security {
    sealed class PermissionDescriptionCache {
        Hashtable cache = Hashtable.Synchronized(new Hashtable());

        public PermissionDescriptionCache() {
        }

        public PermissionDescription GetPermissionDescription(string permissionName) {
            // The indexer returns null for an absent key, so a null result here means a cache
            // miss.
            PermissionDescription description = (PermissionDescription)this.cache[permissionName];
            if (description != null) {
                return description;
            }
            description = SecurityServices.GetProvider(true).GetPermissionDescription(permissionName);
            if (description == null) {
                throw new AccessDeniedException("A permission named '" + permissionName + "' does not exist.", false, false);
            }
            // Contains is checked under the lock so that two threads missing the same name at once
            // do not both call Add, which would throw on the duplicate key. Entries are stored
            // under description.Name, so a later hit needs the requested name to equal that name.
            lock (this.cache.SyncRoot) {
                if (!this.cache.Contains(description.Name)) {
                    this.cache.Add(description.Name, description);
                }
            }
            return description;
        }
    }
}

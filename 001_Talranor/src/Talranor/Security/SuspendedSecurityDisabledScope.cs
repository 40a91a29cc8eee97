/*
 * Disposing re-disables security through SecurityDisabledScope.BeginDisableSecurityInt, but only
 * when constructed with wasDisabled true.
 */
using System;
using Talranor.Services;

namespace Talranor.Security
{
    internal class SuspendedSecurityDisabledScope : IDisposable
    {
        private bool wasDisabled;

        public SuspendedSecurityDisabledScope(bool wasDisabled)
        {
            this.wasDisabled = wasDisabled;
        }

        public void Dispose()
        {
            if (this.wasDisabled) SecurityDisabledScope.BeginDisableSecurityInt();
        }
    }
}

/*
 * Turns security checks off for the current async flow while an instance lives, or for the whole
 * process through a static switch. The constructor sets an AsyncLocal marker that ChecksIsDisabled
 * reads, and Dispose clears it only when this instance set it, so a scope must be disposed in the
 * flow that created it.
 */
using System;
using System.Threading;

#pragma warning disable 1591 // CS1591 Missing XML comment for publicly visible type or member

namespace Talranor.Security
{
    public class SecurityDisabledScope : IDisposable
    {
        /// <summary>
        /// AsyncLocal values flow into child tasks and continuations, but a change made inside a
        /// child does not flow back to the caller.
        /// </summary>
        static readonly AsyncLocal<bool> securityDisabledScopeMarker = new AsyncLocal<bool>();
        static bool disableSecurityChecksAllThreads;
        readonly bool isDisabled;

        public SecurityDisabledScope( bool disableSecurityChecks = true )
        {
            // An inner scope created while checks are already off sets nothing and its Dispose
            // does nothing, so nesting does not throw.
            if( ChecksIsDisabled == false && disableSecurityChecks == true )
            {
                BeginDisableSecurityInt();
                isDisabled = true;
            }
        }

        public static bool ChecksIsDisabled
        {
            get
            {
                return GetSecurityChecksIsDisabled();
            }
        }

        public void Dispose()
        {
            if( isDisabled )
            {
                EndDisableSecurityInt();
            }
        }

        public static void DisableSecurityChecksAllThreads()
        {
            disableSecurityChecksAllThreads = true;
        }

        internal static void BeginDisableSecurityInt()
        {
            if( securityDisabledScopeMarker.Value == true )
            {
                // The marker is cleared before throwing, so after this exception checks are back
                // on for this flow.
                SetSecurityChecksIsDisabledMarker( false );

                throw new InvalidOperationException( "Security checks has already been disabled on this thread." );
            }
            else
            {
                SetSecurityChecksIsDisabledMarker( true );
            }
        }

        internal static void EndDisableSecurityInt()
        {
            SetSecurityChecksIsDisabledMarker( false );
        }

        static bool GetSecurityChecksIsDisabled()
        {
            // Once set, this process-wide flag wins over any marker, and nothing shown resets it.
            if( disableSecurityChecksAllThreads )
            {
                return true;
            }

            return securityDisabledScopeMarker.Value;
        }

        static void SetSecurityChecksIsDisabledMarker( bool value )
        {
            securityDisabledScopeMarker.Value = value;
        }

        public static IDisposable SuppressFlow()
        {
            if( GetSecurityChecksIsDisabled() )
            {
                // Clearing the marker does not change ChecksIsDisabled while the all-threads flag
                // is set.
                EndDisableSecurityInt();
                return new SuspendedSecurityDisabledScope( true );
            }
            else
            {
                return new SuspendedSecurityDisabledScope( false );
            }
        }
    }
}

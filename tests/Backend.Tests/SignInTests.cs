/*
 * Signs users in and checks the resulting ticket: it becomes the current user, permissions follow
 * it, the console permission check passes or throws, and logging off clears the user and
 * invalidates the ticket. Wrong passwords and unknown users are refused without a current user
 * being set.
 */
using System;
using Talranor;
using Talranor.Actions;
using Talranor.Security;
using Talranor.Services;
using Xunit;

namespace Backend.Tests
{
    // Signs in the users of the sign-in stand-in's settings file (stubs/Talranor.Login/Talranor.Login.xml).
    public class SignInTests
    {
        [Fact]
        public void ListedUserSignsInWithThePermissionsOfTheTicketAndLogsOff()
        {
            // With setPrincipal the ticket becomes the current user, as the next assertion shows.
            var ticket = SecurityServices.LogOnEmbedded(null, "admin", "admin", setPrincipal: true).Ticket;

            Assert.Same(ticket, SecurityServices.CurrentUser);
            Assert.Equal("Administrator", ticket.DisplayName);
            Assert.True(SecurityServices.HasPermission("Custom/Console/Use"));
            Assert.False(SecurityServices.HasPermission("Custom/Other"));
            Assert.Throws<AccessDeniedException>(() => SecurityServices.CheckPermission("Custom/Other"));
            ConsoleRuntime.CheckPermission();

            SecurityServices.LogOff();

            Assert.Null(SecurityServices.CurrentUser);
            // A ticket kept after log-off is no longer valid and grants no permission.
            Assert.False(ticket.IsValid);
            Assert.False(ticket.HasPermission("Custom/Console/Use", false));
        }

        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("nobody", "admin")]
        public void WrongPasswordOrUnknownUserIsRefused(string user, string password)
        {
            Assert.Throws<NotSignedInException>(() => SecurityServices.LogOnEmbedded(null, user, password, setPrincipal: true));
            Assert.Null(SecurityServices.CurrentUser);
        }

        [Fact]
        public void UserWithoutTheConsolePermissionIsRefusedTheConsole()
        {
            SecurityServices.LogOnEmbedded(null, "guest", "guest", setPrincipal: true);

            Assert.Throws<AccessDeniedException>(() => ConsoleRuntime.CheckPermission());
        }
    }
}

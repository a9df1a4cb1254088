using Lorvazo.net.Classes;
using Lorvazo.net.Interfaces;
using Lorvazo.net.Structures;
using Lorvazo.net.Structures.Public;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Xunit;

namespace Lorvazo.net.Tests;

/// <summary>
/// Roles, users and profiles, status, and category access on a public server.
/// </summary>
public class RoleUserTests
{
    private static readonly CancellationToken None = CancellationToken.None;

    [Fact]
    public async Task RolesAreReadWithTheirColoursMadeEditedAndSeenByOthers()
    {
        PublicServer alice = await StandIn.NewUser();
        PublicServer bob = await StandIn.NewUser();
        List<(bool Created, Role Role)> events = [];
        bob.RoleEvent += (created, role) => { lock (events) events.Add((created, role)); return Task.CompletedTask; };

        Role[] roles = await alice.GetRoles();
        Role moderators = roles.Single(r => r.DisplayName == "moderators");
        Assert.Equal(["FF0000FF"], moderators.Colors.Select(c => c.Value));
        Assert.Equal(["FF0000FF", "00FF00FF", "0000FFFF"], roles.Single(r => r.DisplayName == "restricted").Colors.Select(c => c.Value));
        Assert.Equal(2, moderators.MembersListID.Length);
        Assert.Equal(moderators.MembersListID, (await moderators.GetMembers()).Select(m => m.Id));
        moderators.MLID = [alice.User.Id, bob.User.Id];
        Assert.Equal([alice.User.Id, bob.User.Id], (await moderators.GetMembers()).Select(m => m.Id));
        Assert.Same(moderators, await alice.GetRole(moderators.ID));
        Assert.Equal(moderators.DisplayName, (await bob.GetRole(moderators.ID)).DisplayName);
        Assert.Equal(roles.Select(r => r.Index).OrderDescending(), roles.Order(new RoleComparer()).Select(r => r.Index));

        Role made = await alice.CreateRole(new RolePostCTS());
        Assert.Equal(roles.Max(r => r.Index) + 1, made.Index);
        await StandIn.Until(() => events.Any(e => e.Created && e.Role.ID == made.ID));

        await alice.EditRole(made, Name: "helpers");
        await alice.EditRole(made, Description: "They help");
        await alice.EditRole(made, Permissions: ServerPermission.Read);
        await alice.EditRole(made, Index: 1);
        await alice.EditRole(made, Color: "123456FF");
        Assert.Equal(("helpers", "They help", ServerPermission.Read, 1, "123456FF"), (made.DisplayName, made.Description, made.ServerPermissions, made.Index, made.Colors[0].Value));
        Role seen = events.First(e => e.Role.ID == made.ID).Role;
        await StandIn.Until(() => seen.Colors[0].Value == "123456FF");
        Assert.Equal(("helpers", "They help", ServerPermission.Read, 1), (seen.DisplayName, seen.Description, seen.ServerPermissions, seen.Index));
        Assert.Contains(events, e => !e.Created && e.Role.ID == made.ID);
        await alice.EditRole(made, Color: "FF0000FF00FF00FF", colorType: ColorType.Gradient);
        Assert.Equal(["FF0000FF", "00FF00FF"], made.Colors.Select(c => c.Value));
        await StandIn.Until(() => seen.Colors.Length == 2);
    }

    [Fact]
    public async Task UsersProfilesAvatarsAndKeysAreFetched()
    {
        string picture = StandIn.Picture();
        PublicServer first = await StandIn.NewUser("keys" + Guid.NewGuid().ToString("N")[..6], "pw");
        PublicServer again = await StandIn.LogIn(first.User.Username, "pw");
        PublicServer owner = await StandIn.LogIn("owner", "owner-password");

        SocketUser user = await owner.GetUser<SocketUser>(first.User.Id, None);
        Assert.Equal(first.User.Id, user.Id);
        Assert.Same(user, owner.GetUser<SocketUser>(first.User.Id));
        Assert.Equal(first.User.Id, (await owner.GetUser<SocketAppUser>(first.User.Id, None)).Id);
        long restricted = (await owner.GetRoles()).Single(r => r.DisplayName == "restricted").MembersListID[0];
        Assert.Equal(3, owner.GetUser<SocketUser>(restricted).RoleIds.Length);
        Assert.Equal(System.IO.File.ReadAllBytes(picture), await user.GetAvatar(None));
        PublicKeyInfo[] keys = await ((IUser)user).GetUserKeys(None);
        Assert.Equal(2, keys.Length);
        Assert.Equal(again.EncryptionHandler.MyPublicKey, Convert.ToBase64String(keys[0].Data));
        Assert.Equal(first.EncryptionHandler.MyPublicKey, Convert.ToBase64String(keys[1].Data));
        Assert.Equal(keys[0].Id, await user.GetUserKey(None));

        Assert.Equal(owner.User.SelectedChannel, (await owner.User.GetSelectedChannel(None)).ID);
        ServerProfile[] mine = await owner.User.GetProfiles(None);
        Assert.Equal(["Announcements"], mine.Select(p => p.DisplayName));
        Assert.Same(mine[0], await owner.GetProfile(mine[0].ID, None));
        Assert.Equal("Announcements", (await first.GetProfile(mine[0].ID, None)).DisplayName);
        Assert.Empty(await first.GetMyProfiles(None));
        using MemoryStream avatar = new();
        await (await mine[0].GetAvatar(None)).CopyToAsync(avatar);
        Assert.Equal(Convert.FromBase64String("AQIDBAU="), avatar.ToArray());
        await Assert.ThrowsAnyAsync<Exception>(() => owner.GetUser<SocketUser>(999999, None));
    }

    [Fact]
    public void AnAppUsersUsernameAndDisplayNameHaveTheirOwnJsonNames()
    {
        var user = System.Text.Json.JsonSerializer.Deserialize("""{"username":"alice","displayname":"Alice"}""", PublicSocketAppUserContext.Default.PublicSocketAppUser);
        Assert.Equal(("alice", "Alice"), (user.Username, user.DisplayName));
    }

    [Fact]
    public async Task AStatusChangeReachesOtherClientsWithTheStatusBefore()
    {
        PublicServer alice = await StandIn.NewUser();
        PublicServer bob = await StandIn.NewUser();
        await StandIn.Until(() => alice.User.Status == UserStatus.Fading);
        List<(UserStatus Before, SocketUser User)> updates = [];
        bob.StatusUpdate += (before, user) => { lock (updates) updates.Add((before, user)); return Task.CompletedTask; };

        await alice.UpdateStatus(UserStatus.Online, None);

        Assert.Equal(UserStatus.Online, alice.User.Status);
        await StandIn.Until(() => updates.Any(u => u.User.Id == alice.User.Id));
        var update = updates.Single(u => u.User.Id == alice.User.Id);
        Assert.Equal(UserStatus.Fading, update.Before);
        Assert.Equal(UserStatus.Online, update.User.Status);
    }

    [Theory]
    [InlineData("owner", "Staff", true)]              // the owner always
    [InlineData("muted", "Staff", false)]             // a user override that denies
    [InlineData("trusted", "Staff", true)]            // a user override that grants
    [InlineData("restricted", "Staff", false)]        // a higher role's deny over a lower role's grant
    [InlineData("moderator", "Staff", true)]          // a role's grant, then the roles' permissions
    [InlineData("restricted", "Games", true)]         // the highest role's grant over a lower deny, whatever the overrides' order
    public async Task CategoryAccessFollowsOwnerOverridesAndRoles(string Username, string Category, bool Allowed)
    {
        PublicServer server = await StandIn.LogIn(Username, Username + "-password");
        SocketCategory category = (await (await (await server.User.GetSelectedChannel(None)).GetParent()).GetCategories()).Single(c => c.Name == Category);
        Assert.Equal(Allowed, await server.User.HasAccessToCategory(category));
    }

    [Fact]
    public async Task WithoutOverridesCategoryAccessComesFromTheRolesPermissions()
    {
        PublicServer user = await StandIn.NewUser();
        await StandIn.Until(() => user.roles.Count > 0);
        SocketCategory staff = (await (await (await user.User.GetSelectedChannel(None)).GetParent()).GetCategories()).Single(c => c.Name == "Staff");
        Assert.True(await user.User.HasAccessToCategory(staff));
        Assert.False(await user.User.HasAccessToCategory(staff, ServerPermission.Read));
        PublicServer moderator = await StandIn.LogIn("moderator", "moderator-password");
        SocketCategory seen = await moderator.GetCategory<SocketCategory>(staff.ID, None);
        Assert.True(await moderator.User.HasAccessToCategory(seen, ServerPermission.Read));
        Assert.False(await moderator.User.HasAccessToCategory(staff));
    }
}

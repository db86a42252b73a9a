/*
 * Checks that each reply model binds its JSON keys through System.Text.Json. Each reply in the
 * theory is read and then written back, and that output must match the input text exactly. A group
 * reply with no members key must leave members null.
 */
using System;
using System.Text.Json;
using Xunit;

namespace ZenvoRio.Tests
{
    public class ApiModelsTests
    {
        /// <summary>
        /// IncludeFields makes the serializer read and write public fields as well as properties.
        /// </summary>
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

        /// <summary>
        /// Every key holds a non-default value, so a field renamed or mistyped away from its key
        /// comes back at its default and the JSON differs.
        /// </summary>
        [Theory]
        [InlineData(typeof(LoginResult), "{\"token\":\"t1\",\"user\":{\"username\":\"ann\",\"rank\":\"gold\",\"is_admin\":true,\"is_tech\":true},\"two_factor\":true,\"twofa_token\":\"f2\",\"mode\":\"pin\",\"error\":\"e\"}")]
        [InlineData(typeof(Member), "{\"name\":\"bob\",\"role\":\"mod\",\"online\":true,\"last_seen\":\"2026-01-02\",\"avatar\":\"a.png\"}")]
        [InlineData(typeof(MsgItem), "{\"id\":7,\"sender\":\"ann\",\"receiver\":\"bob\",\"text\":\"hi\",\"created_at\":\"2026-01-02\",\"mine\":true,\"file\":{\"id\":9,\"name\":\"big.iso\",\"size\":3000000000}}")]
        [InlineData(typeof(GroupItem), "{\"id\":3,\"name\":\"crew\",\"created_by\":\"ann\",\"is_channel\":true,\"members\":[\"ann\",\"bob\"],\"msgs\":12}")]
        [InlineData(typeof(GroupMsg), "{\"id\":5,\"group_id\":3,\"sender\":\"bob\",\"text\":\"yo\",\"created_at\":\"2026-01-02\",\"mine\":true,\"is_group\":true}")]
        [InlineData(typeof(TwofaPinResult), "{\"error\":\"bad pin\",\"debug_code\":\"1234\"}")]
        public void ReplyBindsEveryKey(Type type, string json)
        {
            object? reply = JsonSerializer.Deserialize(json, type, Options);

            // The text is compared exactly, so the written key order and formatting must match the
            // inline JSON. An int size field would throw on 3000000000 before this check.
            Assert.Equal(json, JsonSerializer.Serialize(reply, type, Options));
        }

        [Fact]
        public void GroupWithoutMembersKeyLeavesMembersNull()
        {
            // With no members key, the members value keeps its default of null, not an empty list.
            GroupItem? group = JsonSerializer.Deserialize<GroupItem>("{\"id\":3,\"name\":\"crew\"}", Options);

            Assert.Null(group!.members);
        }
    }
}

/*
 * Plain data holders with public fields and no methods, covering login outcomes, user details,
 * members, direct and group messages, attached files, groups and a two-factor PIN reply. Reference
 * fields are nullable and must be checked before use, while bool, int and long fields read as
 * false or zero when unset.
 */
using System.Collections.Generic;

namespace ZenvoRio
{
    public class LoginResult
    {
        public string? token;
        public UserPayload? user;
        public bool two_factor;
        public string? twofa_token;
        public string? mode;
        public string? error;
    }

    public class UserPayload
    {
        public string? username;
        public string? rank;
        public bool is_admin;
        public bool is_tech;
    }

    public class Member
    {
        public string? name;
        public string? role;
        public bool online;
        public string? last_seen;
        public string? avatar;
    }

    public class MsgItem
    {
        public int id;
        public string? sender;
        public string? receiver;
        public string? text;
        public string? created_at;
        public bool mine;
        public MsgFile? file;
    }

    public class MsgFile
    {
        public int id;
        public string? name;
        /// <summary>
        /// Stored as a long so file sizes beyond the int range of about 2 GiB still fit.
        /// </summary>
        public long size;
    }

    public class GroupItem
    {
        public int id;
        public string? name;
        public string? created_by;
        public bool is_channel;
        /// <summary>
        /// The list can be null as well as empty, so code reading it must handle both cases.
        /// </summary>
        public List<string>? members;
        public int msgs;
    }

    public class GroupMsg
    {
        public int id;
        public int group_id;
        public string? sender;
        public string? text;
        public string? created_at;
        public bool mine;
        public bool is_group;
    }

    public class TwofaPinResult
    {
        public string? error;
        public string? debug_code;
    }
}

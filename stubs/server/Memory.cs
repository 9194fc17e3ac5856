using System;
using System.Collections.Generic;

namespace Server
{
/// <summary>Stand-in for the game's servers: what they remember (accounts, roles per area, the last login), in memory.</summary>
internal class Memory
{
	internal class Account
	{
		public int Id;
		public string Name, Password, OpenId, SessionId, Pf, Email, Phone, Code;
		public bool MayReset;
	}

	internal class Role
	{
		public int UserId, Sex, Level;
		public string Nickname, OpenId, Pf, AreaId;
		public long JoinTime, LoginTime;
	}

	readonly List<Account> accounts = new List<Account>();
	readonly List<Role> roles = new List<Role>();
	readonly Dictionary<string, Role> lastLogin = new Dictionary<string, Role>();
	int nextAccountId = 100001;
	int nextUserId = 1001;

	public Account FindAccount(Predicate<Account> match)
	{
		lock (this) return accounts.Find(match);
	}

	/// <summary>A new account with a fresh session; its openid is its id unless given.</summary>
	public Account AddAccount(string name, string password, string pf, string openId = null)
	{
		lock (this)
		{
			Account a = new Account { Id = nextAccountId++, Name = name, Password = password, Pf = pf };
			a.OpenId = openId ?? a.Id.ToString();
			a.SessionId = Guid.NewGuid().ToString("N");
			accounts.Add(a);
			return a;
		}
	}

	public Role FindRole(Predicate<Role> match)
	{
		lock (this) return roles.Find(match);
	}

	public List<Role> Roles(string openId, string areaId)
	{
		lock (this) return roles.FindAll(r => r.OpenId == openId && r.AreaId == areaId);
	}

	public Role AddRole(string nickname, int sex, string openId, string pf, string areaId)
	{
		lock (this)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			Role r = new Role { UserId = nextUserId++, Nickname = nickname, Sex = sex, Level = 1, OpenId = openId, Pf = pf, AreaId = areaId, JoinTime = now, LoginTime = now };
			roles.Add(r);
			lastLogin[openId] = r;
			return r;
		}
	}

	public Role LastLogin(string openId)
	{
		lock (this) return lastLogin.TryGetValue(openId, out Role r) ? r : null;
	}

	public void SetOnline(Role r)
	{
		lock (this)
		{
			r.LoginTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			lastLogin[r.OpenId] = r;
		}
	}
}
}

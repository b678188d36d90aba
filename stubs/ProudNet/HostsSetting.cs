// Stand-in for ProudNet (Nettention.Proud, not to be had): where the addresses the game names lead.
// Reads the hosts setting, stubs/hosts beside Client.slnx (found by walking up from the program's folder):
// one entry a line, "address-or-name  target", '#' starts a comment, '*' in a name matches any run of
// characters (e.g. "192.168.*" or "*.game.example"). The first entry that matches gives the target;
// with no file or no matching entry the address stays as it is.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Nettention.Proud
{
	public static class HostsSetting
	{
		public static string Resolve(string address)
		{
			if (string.IsNullOrEmpty(address))
				return address;
			string path = FindHostsFile();
			if (path == null)
				return address;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw;
				int hash = line.IndexOf('#');
				if (hash >= 0)
					line = line.Substring(0, hash);
				string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length < 2)
					continue;
				if (Matches(parts[0], address.Trim()))
					return parts[1];
			}
			return address;
		}

		static bool Matches(string pattern, string address)
		{
			if (pattern.IndexOf('*') < 0)
				return string.Equals(pattern, address, StringComparison.OrdinalIgnoreCase);
			string regex = "^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$";
			return Regex.IsMatch(address, regex, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		}

		static string FindHostsFile()
		{
			DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (dir != null)
			{
				if (File.Exists(Path.Combine(dir.FullName, "Client.slnx")))
				{
					string hosts = Path.Combine(dir.FullName, "stubs", "hosts");
					return File.Exists(hosts) ? hosts : null;
				}
				dir = dir.Parent;
			}
			return null;
		}
	}
}

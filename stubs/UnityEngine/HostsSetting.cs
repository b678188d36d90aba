// Stand-in for the Unity engine (not rebuilt): reads the hosts setting (stubs/hosts in the checkout)
// that points every address the game names at this machine. Lines: "<name-or-address> <target>",
// '#' comments, '*' wildcards; the first match wins; a host without one is used as is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	internal static class HostsSetting
	{
		static List<KeyValuePair<Regex, string>> s_rules;

		static List<KeyValuePair<Regex, string>> Rules
		{
			get
			{
				if (s_rules != null) return s_rules;
				List<KeyValuePair<Regex, string>> rules = new List<KeyValuePair<Regex, string>>();
				string file = Path.Combine(DataFolder.Root, "stubs", "hosts");
				if (File.Exists(file))
					foreach (string raw in File.ReadAllLines(file))
					{
						string line = raw.Split('#')[0].Trim();
						string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
						if (parts.Length < 2) continue;
						Regex pattern = new Regex("^" + Regex.Escape(parts[0]).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);
						rules.Add(new KeyValuePair<Regex, string>(pattern, parts[1]));
					}
				s_rules = rules;
				return rules;
			}
		}

		internal static string Resolve(string host)
		{
			foreach (KeyValuePair<Regex, string> r in Rules) if (r.Key.IsMatch(host)) return r.Value;
			return host;
		}

		// System.Net's own requests (the game's WebRequest calls) resolve through the same setting: a host that it
		// points elsewhere is asked through its target, as a proxy, which serves the request for that host.
		sealed class Proxy : System.Net.IWebProxy
		{
			public System.Net.ICredentials Credentials { get; set; }
			public Uri GetProxy(Uri destination)
			{
				string target = Resolve(destination.Host);
				return new Uri("http://" + (target.Contains(":") ? target : target + ":" + destination.Port) + "/");
			}
			public bool IsBypassed(Uri host) { return Resolve(host.Host) == host.Host; }
		}

		internal static void InstallProxy()
		{
			System.Net.WebRequest.DefaultWebProxy = new Proxy();
			System.Net.Http.HttpClient.DefaultProxy = System.Net.WebRequest.DefaultWebProxy;
		}
	}
}

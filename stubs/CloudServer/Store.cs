// What the cloud stand-in (stubs/CloudServer) keeps: everything the app sends, in one JSON file
// (<data>/state.json), plus the master data and files put into the data folder by hand.
// Sections of the state: "pipes" (URC -> the pipe record GetPipes answers with), "urcs" (URC -> line
// it was handed out for), "counter" (last URC number handed out), "users", "running_tallies" (FISE job
// id -> tally header), "tallies" (tallies sent to the TDP aggregator), "sap" (tube lists sent to SAP),
// "oauth" (PKCE codes and refresh tokens), "ssp_requests" (what the licence portal was asked).
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CloudServer
{
	public class Store
	{
		static readonly JsonSerializerOptions Indented = new JsonSerializerOptions { WriteIndented = true };

		readonly object _lock = new object();
		readonly JsonObject _state;

		public string DataDir { get; }

		string StatePath => Path.Combine(DataDir, "state.json");

		public Store(string dataDir)
		{
			DataDir = Path.GetFullPath(dataDir);
			Directory.CreateDirectory(DataDir);
			_state = File.Exists(StatePath) ? JsonNode.Parse(File.ReadAllText(StatePath)).AsObject() : new JsonObject();
		}

		// Runs f on the state under the lock and writes the state back.
		public T Do<T>(Func<JsonObject, T> f)
		{
			lock (_lock)
			{
				T result = f(_state);
				File.WriteAllText(StatePath, _state.ToJsonString(Indented));
				return result;
			}
		}

		public static JsonObject Section(JsonObject state, string name)
		{
			if (state[name] is not JsonObject section)
				state[name] = section = new JsonObject();
			return section;
		}

		public static JsonArray List(JsonObject state, string name)
		{
			if (state[name] is not JsonArray list)
				state[name] = list = new JsonArray();
			return list;
		}

		// A file of the data folder, or null when the name leaves it or the file is missing.
		public string DataFile(string folder, string name)
		{
			string root = Path.Combine(DataDir, folder);
			string path = Path.GetFullPath(Path.Combine(root, name));
			return path.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(path) ? path : null;
		}

		// A master-data JSON file of the data folder (read on each request), or null.
		public JsonNode ReadJson(string name)
		{
			string path = DataFile("", name);
			return path == null ? null : JsonNode.Parse(File.ReadAllText(path));
		}

		// The pipe record of a URC, in the shape the app reads (PipesDataModel.DataModel).
		public static JsonObject Pipe(JsonObject state, string urc)
		{
			var pipes = Section(state, "pipes");
			if (pipes[urc] is not JsonObject pipe)
			{
				pipes[urc] = pipe = new JsonObject
				{
					["urc"] = urc,
					["dataSet"] = "",
					["dataSet_merge"] = "",
					["lastCreateUpdatedDateUTC"] = null,
					["additionalData"] = new JsonArray(),
					["eventDataList"] = new JsonArray()
				};
			}
			return pipe;
		}

		// The names a request carries replace their earlier entries; several entries of one name in
		// one request (the components of a sub-assembly) are all kept.
		public static void Merge(JsonObject pipe, string listName, string keyName, JsonArray entries)
		{
			var list = (JsonArray)pipe[listName];
			var names = entries.Select(e => Text(e, keyName)).ToHashSet();
			foreach (var old in list.Where(e => names.Contains(Text(e, keyName))).ToList())
				list.Remove(old);
			foreach (var entry in entries)
				list.Add(entry.DeepClone());
		}

		// A member of a JSON object by name, whatever its case.
		public static JsonNode Get(JsonNode node, string name)
		{
			if (node is not JsonObject o)
				return null;
			return o.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
		}

		public static string Text(JsonNode node, string name)
		{
			var value = Get(node, name);
			return value is JsonValue v ? (v.TryGetValue(out string s) ? s : v.ToJsonString()) : null;
		}

		public static JsonArray Array(JsonNode node, string name)
		{
			return Get(node, name) as JsonArray ?? new JsonArray();
		}
	}
}

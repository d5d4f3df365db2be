// Stand-in for the WellView service the app sends running tallies to (URL_BASE_WELLVIEW = <cloud>/wellview; the
// bearer token is the one the WellView sign-in of Program.cs hands out, not checked here). The wells and the user
// profiles with their libraries are master data of the data folder: wellview.json,
// {"wells": [{"idwell": "...", "wellname": "..."}], "profiles": {"<profile>": ["<library description>", ...]}}.
// What the app imports (casing strings, their components and each tube's tally row) is kept in the state, section
// "wellview" (idwell -> {"wvcas": [...], "wvcascomp": [...], "wvcascomptally": [...]}), and the import answers with
// the casing strings the well now holds.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static CloudServer.Store;

namespace CloudServer
{
	public static class WellView
	{
		static readonly string[] Tables = { "wvcas", "wvcascomp", "wvcascomptally" };

		public static void Map(WebApplication app, Store store)
		{
			// Wells whose name holds the text searched, whatever its case.
			app.MapGet("/wellview/wells", (string wellname) => Results.Json(new JsonArray(Wells(store)
				.Where(w => (Text(w, "wellname") ?? "").Contains(wellname ?? "", StringComparison.OrdinalIgnoreCase))
				.Select(w => (JsonNode)new JsonObject { ["idwell"] = Text(w, "idwell"), ["wellname"] = Text(w, "wellname") }).ToArray())));
			app.MapGet("/wellview/profiles", () => Results.Json(new JsonArray(Profiles(store).Select(p => (JsonNode)p.Key).ToArray())));
			app.MapGet("/wellview/profiles/{profile}/libraries", (string profile) => Profiles(store)[profile] is JsonArray libraries
				? Results.Json(new JsonArray(libraries.Select(l => (JsonNode)new JsonObject { ["des"] = l?.ToString() }).ToArray()))
				: Results.NotFound($"No profile '{profile}'."));
			app.MapPost("/wellview/import", async (HttpRequest r) => Import(store, JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync())));
		}

		static JsonArray Wells(Store store) => Get(store.ReadJson("wellview.json"), "wells") as JsonArray ?? new JsonArray();

		static JsonObject Profiles(Store store) => Get(store.ReadJson("wellview.json"), "profiles") as JsonObject ?? new JsonObject();

		// Each record goes to the well it names; a well WellView doesn't hold takes none.
		static IResult Import(Store store, JsonNode request)
		{
			var held = Wells(store).Select(w => Text(w, "idwell")).ToHashSet();
			var wells = Tables.SelectMany(t => Array(request, t)).Select(record => Text(record, "idwell")).Distinct().ToList();
			if (wells.Count == 0 || wells.Any(w => !held.Contains(w)))
				return Results.NotFound($"No well '{wells.FirstOrDefault(w => !held.Contains(w))}'.");
			return store.Do(state =>
			{
				foreach (var table in Tables)
					foreach (var record in Array(request, table))
					{
						var well = Section(Section(state, "wellview"), Text(record, "idwell"));
						if (well[table] is not JsonArray rows)
							well[table] = rows = new JsonArray();
						rows.Add(record.DeepClone());
					}
				return Results.Json(new JsonArray(wells.SelectMany(w => Array(Section(state, "wellview")[w], "wvcas"))
					.Select(c => (JsonNode)new JsonObject { ["idrec"] = Text(c, "idrec"), ["des"] = Text(c, "des") }).ToArray()));
			});
		}
	}
}

// Stand-in for the app's backend: an ASP.NET Core minimal API on this machine. It keeps the
// registered device ids and counts the referrals that come through each device's share link.
// It also keeps the progress users upload for cross-platform sync, each under a sync id. State
// lives in memory for as long as the process runs. It also serves the offline map files: for each
// download tag of the app's shipped map database, blank files named as its rows name them.
using System.Collections.Concurrent;
using System.IO.Compression;
using SQLite;

namespace Server
{
    public static class Backend
    {
        /// <summary>
        /// Builds the backend on the given addresses (e.g. http://127.0.0.1:5080); port 0 picks a free one.
        /// </summary>
        public static WebApplication Create(params string[] args)
        {
            var builder = WebApplication.CreateSlimBuilder(args);
            builder.Logging.ClearProviders();
            var app = builder.Build();

            var devices = new ConcurrentDictionary<string, bool>();
            var referrals = new ConcurrentDictionary<string, int>();

            // Registers a device id: true the first time, false when it is already held.
            app.MapPost("/api/devices/{id}", (string id) => devices.TryAdd(id, true) ? "true" : "false");

            // How many referrals the device's share link brought.
            app.MapGet("/api/affiliates/{id}", (string id) => referrals.TryGetValue(id, out var count) ? count.ToString() : "0");

            // The share link (Metadata.ShareAppUrlTemplate's path): each visit counts one referral.
            app.MapGet("/apps/arceus-companion/", (string id) =>
            {
                if (string.IsNullOrEmpty(id))
                    return Results.BadRequest();
                referrals.AddOrUpdate(id, 1, (_, count) => count + 1);
                return Results.Content("<html><body>Thanks for sharing the app.</body></html>", "text/html");
            });

            // Cross-platform sync: an upload is kept under the sync id it names when that id is held,
            // else under a new one; the answer is the id.
            var progress = new ConcurrentDictionary<string, string>();
            app.MapPost("/api/sync/{id?}", async (string id, HttpRequest request) =>
            {
                using var reader = new StreamReader(request.Body);
                var data = await reader.ReadToEndAsync();
                if (string.IsNullOrEmpty(id) || !progress.ContainsKey(id))
                    id = Guid.NewGuid().ToString("N");
                progress[id] = data;
                return id;
            });

            // The progress last uploaded under a sync id; 404 for an unknown id.
            app.MapGet("/api/sync/{id}", (string id) => progress.TryGetValue(id, out var data) ? Results.Content(data, "application/json") : Results.NotFound());

            // The map files of a download tag (Metadata.DownloadUrls' {0}) as one zip archive.
            var mapFiles = ReadMapFiles();
            app.MapGet("/{tag}", (string tag) =>
            {
                if (!mapFiles.Contains(tag))
                    return Results.NotFound();
                var archive = new MemoryStream();
                using (var zip = new ZipArchive(archive, ZipArchiveMode.Create, true))
                {
                    foreach (var file in mapFiles[tag])
                        zip.CreateEntry(file);
                }
                return Results.File(archive.ToArray(), "application/zip", tag + ".zip");
            });

            return app;
        }

        /// <summary>
        /// Map.File by Map.Tag, from the script the app builds its map database from.
        /// </summary>
        private static ILookup<string, string> ReadMapFiles()
        {
            string script;
            using (var reader = new StreamReader(typeof(Backend).Assembly.GetManifestResourceStream("Map.sql")))
                script = reader.ReadToEnd();
            using (var database = new SQLiteConnection(":memory:"))
            {
                SQLitePCL.raw.sqlite3_exec(database.Handle, script, out _);
                return database.Query<MapRow>("SELECT Tag, File FROM Map").ToLookup(m => m.Tag, m => m.File);
            }
        }

        private class MapRow
        {
            public string Tag { get; set; }

            public string File { get; set; }
        }
    }
}

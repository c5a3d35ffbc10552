// Stand-in for the app's backend; see Backend.cs. Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
var app = Server.Backend.Create(args);
if (!args.Contains("--urls"))
    app.Urls.Add("http://127.0.0.1:5080");
app.Run();

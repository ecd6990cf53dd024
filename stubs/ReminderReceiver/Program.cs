// Stand-in for the web front end's account API, which is not part of this code: it answers the
// reminder job's POST /api/Account/DataReminderEmail with 200 and prints the query it got, and
// answers 400 when ProjectId or FloorId is missing. It sends no e-mail.
// Start: dotnet run --project stubs/ReminderReceiver -- --urls http://127.0.0.1:5080
var app = WebApplication.CreateBuilder(args).Build();
app.MapPost("/api/Account/DataReminderEmail", (HttpRequest request) =>
{
    Console.WriteLine($"DataReminderEmail{request.QueryString}");
    return string.IsNullOrEmpty(request.Query["ProjectId"]) || string.IsNullOrEmpty(request.Query["FloorId"])
        ? Results.BadRequest("ProjectId and FloorId are required")
        : Results.Ok();
});
app.Run();

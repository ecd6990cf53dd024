/*
 * Runs the SendReminderEmail job through a real Quartz scheduler and catches the HTTP request it
 * sends with an HttpListener on loopback. RunJob points Constants.BaseURL at that listener,
 * schedules one immediate run with the unit of work and ids in the JobDataMap, and waits for
 * ReminderListener to report how the run ended. It returns that error, if any, together with the
 * request path and query string, if a request arrived. The tests check the query fields of a
 * successful run, and that a refused request or an unknown floor ends in an exception.
 */
using System.Net;
using System.Net.Sockets;
using QuaneNex.DataAccess.Repository;
using QuaneNex.Models;
using Quartz;
using Quartz.Impl;

namespace QuaneNex.Tests;

public class ReminderTests(TestDatabase database) : IClassFixture<TestDatabase>
{
    // Runs the job once with Quartz against a receiver on this machine answering with the given status.
    async Task<(JobExecutionException? Error, NameValueCollectionView? Query)> RunJob(int projectId, int floorId, HttpStatusCode status)
    {
        // Binding to port 0 makes the OS pick a free port; it is read and released at once so
        // HttpListener can take it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        using var http = new HttpListener();
        http.Prefixes.Add($"http://127.0.0.1:{port}/");
        http.Start();
        // The job builds its request URL from this static, so it now calls the local listener.
        Constants.BaseURL = $"http://127.0.0.1:{port}";
        Constants.NORVOBEXEmail = "reminder@localhost";
        // A background task accepts exactly one request, records its path and query, and answers
        // with the status the test asked for.
        var received = Task.Run(async () =>
        {
            var context = await http.GetContextAsync();
            var query = new NameValueCollectionView(context.Request.Url!.AbsolutePath, context.Request.QueryString);
            context.Response.StatusCode = (int)status;
            context.Response.Close();
            return query;
        });

        var unitOfWork = new UnitOfWork(database.NewContext());
        // A fresh instance name makes the factory build a new scheduler on each call rather than
        // returning the one already registered under the same name.
        var scheduler = await new StdSchedulerFactory(new System.Collections.Specialized.NameValueCollection { ["quartz.scheduler.instanceName"] = Guid.NewGuid().ToString() }).GetScheduler();
        scheduler.JobFactory = new ReminderJobFactory(unitOfWork);
        var done = new ReminderListener();
        scheduler.ListenerManager.AddJobListener(done);
        await scheduler.Start();
        var job = JobBuilder.Create<SendReminderEmail>().Build();
        // The ids go in as strings, alongside the unit of work the job reads from.
        job.JobDataMap["UnitOfWork"] = unitOfWork;
        job.JobDataMap["ProjectId"] = projectId.ToString();
        job.JobDataMap["FloorId"] = floorId.ToString();
        await scheduler.ScheduleJob(job, TriggerBuilder.Create().StartNow().Build());
        // Waits at most 30 seconds; WaitAsync throws TimeoutException if the listener never
        // reports.
        var error = await done.Result.Task.WaitAsync(TimeSpan.FromSeconds(30));
        await scheduler.Shutdown();
        // In the missing-floor case no request arrives, so the query is null; the pending accept
        // is dropped when the listener is disposed.
        return (error, received.IsCompleted ? await received : null);
    }

    public record NameValueCollectionView(string Path, System.Collections.Specialized.NameValueCollection Values);

    [Fact]
    public async Task JobPostsTheFloorsReminder()
    {
        // A due date three days from today is what makes the body say "3 days to go".
        var subtask = TestDatabase.AddSubtask(new UnitOfWork(database.NewContext()), DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"));
        var reader = new UnitOfWork(database.NewContext());
        var action = reader.Task.Get(t => t.TaskId == subtask.TaskId, "FloorAction.Floor").FloorAction;
        // The & and # in the floor name check that the name survives encoding into the query
        // string and decoding on the receiving side.
        action.Floor.Name = "Level 1 & 2 #B";
        reader.save();

        var (error, query) = await RunJob(subtask.ProjectId, action.FloorId, HttpStatusCode.OK);

        Assert.Null(error);
        Assert.Equal("/api/Account/DataReminderEmail", query!.Path);
        Assert.Equal((subtask.ProjectId.ToString(), action.FloorId.ToString(), "reminder@localhost", "NORVOBEX Reminder: [Level 1 & 2 #B] data form filling"),
            (query.Values["ProjectId"], query.Values["FloorId"], query.Values["FromEmail"], query.Values["Subject"]));
        Assert.Contains("There are 3 days to go", query.Values["Body"]);
    }

    [Fact]
    public async Task JobFailsOnRefusalOrMissingFloor()
    {
        var subtask = TestDatabase.AddSubtask(new UnitOfWork(database.NewContext()));
        var floorId = new UnitOfWork(database.NewContext()).Task.Get(t => t.TaskId == subtask.TaskId, "FloorAction").FloorAction.FloorId;

        var (refused, _) = await RunJob(subtask.ProjectId, floorId, HttpStatusCode.BadRequest);
        // A 400 answer surfaces as an HttpRequestException at the root of the job's exception.
        Assert.IsType<HttpRequestException>(refused!.GetBaseException());

        var (missing, query) = await RunJob(subtask.ProjectId, -1, HttpStatusCode.OK);
        // Floor -1 matches no row, so the job fails with a NullReferenceException before sending
        // anything.
        Assert.IsType<NullReferenceException>(missing!.GetBaseException());
        Assert.Null(query);
    }
}

/*
 * Gives each test class its own PostgreSQL database and removes it afterwards. The constructor
 * takes the server settings from an environment variable or a local default, swaps in a unique
 * database name and creates the schema; Dispose drops that database. NewContext hands out
 * independent contexts on it, and the static helpers build a saved project family and in-memory
 * uploads for tests.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using QuaneNex.DataAccess.Data;
using QuaneNex.DataAccess.Repository;
using QuaneNex.Models;

namespace QuaneNex.Tests;

// One throwaway PostgreSQL database per test class, on the server the README's setting names.
public sealed class TestDatabase : IDisposable
{
    readonly string _connectionString;

    public TestDatabase()
    {
        // The double underscore is .NET configuration's form of
        // ConnectionStrings:DefaultConnection, so the tests use the same setting as the app.
        var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ConnectionStrings__DefaultConnection")
            ?? "Host=localhost;Database=quanenex;Username=quanenex;Password=quanenex");
        // Only the database name changes; host and credentials are kept. The "N" format gives 32
        // hex digits without hyphens.
        builder.Database = "quanenex_test_" + Guid.NewGuid().ToString("N");
        _connectionString = builder.ConnectionString;
        using var db = NewContext();
        // EnsureCreated builds the schema straight from the model, without migrations.
        db.Database.EnsureCreated();
    }

    /// <summary>
    /// Each call returns a new context with its own change tracker, which the tests use to read
    /// back from the database.
    /// </summary>
    public ApplicationDbContext NewContext() =>
        new(new DbContextOptionsBuilder<ApplicationDbContext>().UseNpgsql(_connectionString).Options);

    // A project with one floor, its "Data Input" action, a task and a subtask, as the example adds them.
    public static Subtask AddSubtask(UnitOfWork unitOfWork, string dueDate = "2030-01-01")
    {
        var project = new NORVOBEXProject { Name = "Tower", Location = "Riverside" };
        unitOfWork.NORVOBEXProject.Add(project);
        // Saving after each Add fills in the generated key that the next entity needs as its
        // foreign key.
        unitOfWork.save();
        var floor = new Floor { Name = "Level 1", NORVOBEXProjectId = project.Id };
        unitOfWork.Floor.Add(floor);
        unitOfWork.save();
        // The due date is a string; callers pass yyyy-MM-dd.
        var action = new FloorAction { Name = "Data Input", FloorId = floor.FloorId, ActionDueDate = dueDate };
        unitOfWork.Action.Add(action);
        unitOfWork.save();
        var task = new ActionTask { Name = "Slab", ActionId = action.ActionId, Labor_Rate = 10 };
        unitOfWork.Task.Add(task);
        unitOfWork.save();
        var subtask = new Subtask { TaskId = task.TaskId, ProjectId = project.Id, SubTaskD = "Pour", StartTimeStamp = DateTime.UtcNow, EndTimeStamp = DateTime.UtcNow };
        unitOfWork.Subtask.Add(subtask);
        unitOfWork.save();
        return subtask;
    }

    /// <summary>
    /// Wraps the bytes as an upload from form field "file"; the default name passes the .xlsx
    /// check.
    /// </summary>
    public static IFormFile File(byte[] bytes, string name = "template.xlsx") =>
        new FormFile(new MemoryStream(bytes), 0, bytes.Length, "file", name);

    public void Dispose()
    {
        using var db = NewContext();
        // Drops the whole database, including the tests' rows, once the class has finished.
        db.Database.EnsureDeleted();
    }
}

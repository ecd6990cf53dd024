/*
 * Exercises the data layer against a real database from the shared TestDatabase fixture: schema
 * seeds, cascade delete of task variants, and the UnitOfWork repositories' add, read, update and
 * remove calls with their include strings. Each test writes through one context and reads back
 * through newly created contexts, so assertions check what reached the database rather than
 * entities already tracked in memory. All tests in the class share one database, so each builds
 * its own rows with TestDatabase.AddSubtask and filters by the generated ids instead of assuming
 * empty tables.
 */
using Microsoft.EntityFrameworkCore;
using QuaneNex.DataAccess.Repository;
using QuaneNex.Models;

namespace QuaneNex.Tests;

/// <summary>
/// xUnit creates one TestDatabase for the whole class and hands it to the primary constructor, so
/// every test here uses the same database.
/// </summary>
public class DataAccessTests(TestDatabase database) : IClassFixture<TestDatabase>
{
    [Fact]
    public void SchemaHasIdentityTablesSeedsAndVariantCascade()
    {
        using var db = database.NewContext();
        // No test adds users, so the identity users table exists and stays empty.
        Assert.Equal(0, db.Users.Count());
        // Constants row 1 and DataTemps row 1 must already exist once the schema is created.
        Assert.Equal(20.0, db.Constants.Single(c => c.ConstantsId == 1).MarkUp);
        Assert.Equal(0, db.DataTemps.Single(t => t.DataTempId == 1 && t.Name == "FormSaveP").Value);

        // The two variants are saved with their task in one SaveChanges through the collection,
        // which also fills in their DataTaskId.
        var dataTask = new DataTask { Name = "Brickwork", BQVariants = [new BQTaskVariant { BQTaskName = "Facing" }, new BQTaskVariant { BQTaskName = "Common" }] };
        db.DataTasks.Add(dataTask);
        db.SaveChanges();
        db.DataTasks.Remove(dataTask);
        db.SaveChanges();
        using var fresh = database.NewContext();
        // The check runs in a separate context against the table, so it passes only if the variant
        // rows are gone from the database.
        Assert.False(fresh.BQTaskVariants.Any(v => v.DataTaskId == dataTask.DataTaskId));
    }

    [Fact]
    public void ProjectFamilyRoundTripsWithIncludes()
    {
        using var db = database.NewContext();
        var unitOfWork = new UnitOfWork(db);
        // Saves a project, floor, action, task and subtask in order; only the subtask comes back,
        // carrying the generated ids.
        var subtask = TestDatabase.AddSubtask(unitOfWork);

        using var readDb = database.NewContext();
        var reader = new UnitOfWork(readDb);
        // The dot-separated include loads the whole chain from subtask up to project in one query,
        // which the next line needs.
        var read = reader.Subtask.Get(s => s.SubtaskId == subtask.SubtaskId, "ActionTask.FloorAction.Floor.NORVOBEXProject");
        Assert.Equal("Tower", read.ActionTask.FloorAction.Floor.NORVOBEXProject.Name);

        read.SubTaskD = "Pour again";
        reader.Subtask.update(read);
        read.ActionTask.FloorAction.Floor.NORVOBEXProject.Client = "Client A";
        reader.NORVOBEXProject.Update(read.ActionTask.FloorAction.Floor.NORVOBEXProject);
        // One save commits both updates, since they are tracked by the same reader context.
        reader.save();
        Assert.Equal("Pour again", new UnitOfWork(database.NewContext()).Subtask.Get(s => s.SubtaskId == subtask.SubtaskId).SubTaskD);

        reader.Subtask.Remove(read);
        reader.save();
        // Get returns null rather than throwing when no row matches.
        Assert.Null(new UnitOfWork(database.NewContext()).Subtask.Get(s => s.SubtaskId == subtask.SubtaskId));
    }

    [Fact]
    public async Task MaterialsPropertiesTemplatesAndBqRoundTripAsync()
    {
        using var db = database.NewContext();
        var unitOfWork = new UnitOfWork(db);
        var subtask = TestDatabase.AddSubtask(unitOfWork);
        // The material points at the subtask, its task and its project using ids AddSubtask
        // generated.
        unitOfWork.Material.Add(new Material { Name = "Cement", Qty = 10, TaskId = subtask.TaskId, SubtaskId = subtask.SubtaskId, NORVOBEXProjectId = subtask.ProjectId });
        unitOfWork.Property.Add(new Property { Name = "Area", TaskId = subtask.TaskId, Description = "m2", Value = 12 });
        unitOfWork.TemplateTask.Add(new TemplateTask { Name = "Template slab", DataActionId = 1 });
        // The template, its section and its item are inserted together by one Add and the save
        // below.
        var template = new BQTemplate { Name = "Standard BQ", Sections = [new BQSection { Name = "Substructure", Items = [new BQItem { Description = "Excavation" }] }] };
        unitOfWork.BQTemplate.Add(template);
        unitOfWork.save();

        var reader = new UnitOfWork(database.NewContext());
        // A comma-separated include list loads both the subtask and the project navigations.
        var material = await reader.Material.GetAsync(m => m.SubtaskId == subtask.SubtaskId, "Subtask,NORVOBEXProject");
        Assert.Equal("Pour", material!.Subtask!.SubTaskD);
        material.Actual_Qty = 12;
        reader.Material.update(material);
        reader.save();
        // A third context rereads the row, so 12 proves the update was written to the database.
        Assert.Equal(12, (await new UnitOfWork(database.NewContext()).Material.GetAsync(m => m.MaterialId == material.MaterialId))!.Actual_Qty);

        // Assert.Single works because the task is new to this test, so only the property added
        // above matches.
        var property = Assert.Single(await reader.Property.WhereAsync(p => p.TaskId == subtask.TaskId));
        Assert.Contains(await reader.TemplateTask.GetAllAsync(), t => t.Name == "Template slab");
        // The filter runs through the Section navigation; the include then loads Section and its
        // Template for the next assertion.
        var item = Assert.Single(await reader.BQItem.WhereAsync(i => i.Section.BQTemplateId == template.BQTemplateId, "Section.Template"));
        Assert.Equal("Standard BQ", item.Section.Template.Name);
        reader.BQTaskMapping.Add(new BQTaskMapping { BQItemId = item.BQItemId, TaskId = subtask.TaskId });
        reader.BQPropertyMapping.Add(new BQPropertyMapping { BQItemId = item.BQItemId, TaskId = subtask.TaskId, PropertyId = property.PropertyId });
        reader.save();
        var mappings = new UnitOfWork(database.NewContext());
        // "Slab" is the task name AddSubtask gives, reached through the mapping's Task include.
        Assert.Equal("Slab", (await mappings.BQTaskMapping.GetAsync(m => m.BQItemId == item.BQItemId, "Task"))!.Task.Name);
        Assert.Equal("Slab", (await mappings.BQPropertyMapping.GetAsync(m => m.BQItemId == item.BQItemId, "Task"))!.Task.Name);

        // RemoveRange takes the result of WhereAsync, so a filter that matches nothing removes
        // nothing.
        reader.BQItem.RemoveRange(await reader.BQItem.WhereAsync(i => i.BQItemId == item.BQItemId));
        reader.save();
        Assert.Empty(await new UnitOfWork(database.NewContext()).BQItem.WhereAsync(i => i.BQItemId == item.BQItemId));
    }

    [Fact]
    public void RepositoryFiltersAndIncludeListsSelectRows()
    {
        using var db = database.NewContext();
        var unitOfWork = new UnitOfWork(db);
        var first = TestDatabase.AddSubtask(unitOfWork);
        // A second family gives the floor filter a row it has to exclude.
        TestDatabase.AddSubtask(unitOfWork);

        var reader = new UnitOfWork(database.NewContext());
        var floors = reader.Floor.Where(f => f.NORVOBEXProjectId == first.ProjectId, "NORVOBEXProject");
        // Each AddSubtask call makes its own project, so filtering on the first project's id
        // leaves exactly one floor.
        Assert.Equal(first.ProjectId, Assert.Single(floors).NORVOBEXProject.Id);
        // At least two, not exactly two, since other tests in the class add floors to the same
        // database.
        Assert.True(reader.Floor.GetAll().Count() >= 2);
        Assert.Null(reader.Floor.Get(f => f.FloorId == -1));
        // Empty entries in the include list are skipped.
        Assert.NotNull(reader.Task.Get(t => t.TaskId == first.TaskId, "FloorAction,,FloorAction.Floor").FloorAction.Floor);
        // An include naming a navigation that does not exist makes the query throw an
        // InvalidOperationException or a subclass.
        Assert.ThrowsAny<InvalidOperationException>(() => reader.Task.Get(t => t.TaskId == first.TaskId, "NoSuchNavigation"));
    }
}

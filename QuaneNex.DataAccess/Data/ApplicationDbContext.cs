/*
 * Maps each model type to a table through a DbSet property and adds these tables to the ASP.NET
 * Core Identity schema keyed on ApplicationUser. Entity Framework Core finds the tables from these
 * properties. Apart from its conventions and any attributes on the models, the one relationship
 * rule configured here is the cascade delete for BQTaskVariant.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Data;

public class ApplicationDbContext : IdentityDbContext<ApplicationUser>
{
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
    {

    }
    public DbSet<NORVOBEXProject> Projects { get; set; }
    public DbSet<Floor> Floors { get; set; }
    public DbSet<FloorAction> Actions { get; set; }
    public DbSet<ActionTask> Tasks { get; set; } 
    /// <summary>
    /// IdentityDbContext already maps ApplicationUser as Users, so this property is a second handle
    /// on the same table, not a new one.
    /// </summary>
    public DbSet<ApplicationUser> ApplicationUsers { get; set; }
    public DbSet<Material> Materials { get; set; }
    public DbSet<Property> Properties { get; set; }
    public DbSet<DataAction> DataActions { get; set; }
    public DbSet<DataProperty> DataProperties { get; set; }
    public DbSet<DataTask> DataTasks { get; set; }
    public DbSet<DataMaterial> DataMaterials { get; set; }
    public DbSet<DataFloor> DataFloors { get; set; }
    public DbSet<Constants> Constants { get; set; }
    public DbSet<TemplateMaterial> TemplateMaterials { get; set; }
    public DbSet<TemplateProperty> TemplateProperties { get; set; }
    public DbSet<TemplateTask> TemplateTasks { get; set; }
    public DbSet<TemplateAction> TemplateActions { get; set; }
    public DbSet<DataTemp> DataTemps { get; set; }
    public DbSet<TemplateFormula> TemplateFormulas { get; set; }
    public DbSet<TemplateFormulaP> TemplateFormulasP { get; set; }
    public DbSet<ScheduleTask> ScheduleTasks { get; set; }
    public DbSet<Subtask> Subtasks { get; set; }
    public DbSet<TransactionSchedule> TransactionSchedules { get; set; }
    public DbSet<ExcelTemplate> ExcelTemplates { get; set; } 
    public DbSet<MappingBQProperty> MappingBQProperties { get; set; }

    // BQ Template System
    public DbSet<BQTemplate> BQTemplates { get; set; }
    public DbSet<BQSection> BQSections { get; set; }
    public DbSet<BQItem> BQItems { get; set; }
    public DbSet<BQPropertyMapping> BQPropertyMappings { get; set; }
    public DbSet<BQTaskMapping> BQTaskMappings { get; set; }
    
    // Project BQ System
    public DbSet<ProjectBQ> ProjectBQs { get; set; }
    public DbSet<ProjectBQItem> ProjectBQItems { get; set; }
    public DbSet<BQTaskVariant> BQTaskVariants { get; set; }
    
    // Standalone BQ Template System
    public DbSet<StandaloneBQTemplate> StandaloneBQTemplates { get; set; }
    public DbSet<StandaloneBQSection> StandaloneBQSections { get; set; }
    public DbSet<StandaloneBQItem> StandaloneBQItems { get; set; }
    public DbSet<StandaloneBQOutput> StandaloneBQOutputs { get; set; }

    /// <summary>
    /// Entity Framework Core builds the model once per context type and caches it, so changes here
    /// take effect only through a new migration.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Must run first: it sets the keys and indexes of the Identity tables, and without it
        // those entities have no keys and model building fails.
        base.OnModelCreating(builder);
        
        // Configure BQTaskVariant cascade delete
        builder.Entity<BQTaskVariant>()
            .HasOne(v => v.DataTask)
            .WithMany(t => t.BQVariants)
            .HasForeignKey(v => v.DataTaskId)
            .OnDelete(DeleteBehavior.Cascade);

        // Seed Constants with initial record
        builder.Entity<Constants>().HasData(
            new Constants { ConstantsId = 1, MarkUp = 20.0 }
        );

        // Seed DataTemp with initial record
        builder.Entity<DataTemp>().HasData(
            new DataTemp { DataTempId = 1, Name = "FormSaveP", Value = 0 }
        );
    }
}

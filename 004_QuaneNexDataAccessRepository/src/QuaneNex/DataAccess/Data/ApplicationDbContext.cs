using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Data
{
	public class ApplicationDbContext : IdentityDbContext<ApplicationUser>
	{
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
        {

        }
        public DbSet<NORVOBEXProject> Projects { get; set; }
        public DbSet<Floor> Floors { get; set; }
        public DbSet<FloorAction> Actions { get; set; }
        public DbSet<ActionTask> Tasks { get; set; }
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
        public DbSet<TemplateAction > TemplateActions { get; set; }

        public DbSet<DataTemp> DataTemps { get; set; }
        public DbSet<TemplateFormula> TemplateFormulas { get; set; }
        public DbSet<TemplateFormulaP> TemplateFormulasP { get; set; }

        public DbSet<ScheduleTask> ScheduleTasks { get; set; }
        public DbSet<Subtask> Subtasks { get; set; }

		public DbSet<ExcelTemplate> ExcelTemplates { get; set; }

        // BQ Entities
        public DbSet<MappingBQProperty> MappingBQProperties { get; set; }
        public DbSet<BQTemplate> BQTemplates { get; set; }
        public DbSet<BQSection> BQSections { get; set; }
        public DbSet<BQItem> BQItems { get; set; }
        public DbSet<BQPropertyMapping> BQPropertyMappings { get; set; }
        public DbSet<BQTaskMapping> BQTaskMappings { get; set; }
        public DbSet<ProjectBQ> ProjectBQs { get; set; }
        public DbSet<ProjectBQItem> ProjectBQItems { get; set; }

        public DbSet<BQTaskVariant> BQTaskVariants { get; set; }

        // Standalone BQ Entities
        public DbSet<StandaloneBQTemplate> StandaloneBQTemplates { get; set; }
        public DbSet<StandaloneBQSection> StandaloneBQSections { get; set; }
        public DbSet<StandaloneBQItem> StandaloneBQItems { get; set; }
        public DbSet<StandaloneBQOutput> StandaloneBQOutputs { get; set; }

        protected override void OnModelCreating(ModelBuilder builder)
        {

            base.OnModelCreating(builder);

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
}

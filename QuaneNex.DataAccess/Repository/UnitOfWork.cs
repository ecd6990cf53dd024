/*
 * Groups every repository over one ApplicationDbContext so that changes staged through any of them
 * are committed together. The constructor builds each repository once, all on the same context
 * instance, and exposes it through a property. TemplateService and the reminder job reach entities
 * through these properties; calling save then writes all pending adds, updates and removals in one
 * SaveChanges call. Because the context is shared, that call also writes anything staged earlier
 * through a different repository, not only the caller's own changes.
 */
using QuaneNex.DataAccess.Repository.IRepository;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;
using QuaneNex.DataAccess.Data;
using System;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository
{
    public class UnitOfWork : IUnitOfWork
    {

        /// <summary>
        /// The context that save commits; it is never replaced after construction.
        /// </summary>
        private readonly ApplicationDbContext _db;
        public UnitOfWork(ApplicationDbContext db)
        {
            _db = db;
            // _db and db are the same object here, so these lines give every repository the one
            // shared context. Repositories are created eagerly, one per property, and live as long
            // as this unit of work.
            NORVOBEXProject = new ProjectRepository(_db);
            Floor = new FloorRepository(_db);
			Action = new ActionRepository(_db);
            Task = new TaskRepository(_db);
			Material = new MaterialRepository(_db);
			Property = new PropertyRepository(_db);
            DataAction = new DataActionRepository(_db);
            DataTask = new DataTaskRepository(_db);
            DataProperty = new DataPropertyRepository(_db);
            DataMaterial = new DataMaterialRepository(_db);
            DataFloor = new DataFloorRepository(db);
            Constants = new ConstantsRepository(db);
            TemplateProperty = new TPropertyRepository(db);
            TemplateMaterial = new TMaterialRepository(db);
            TemplateTask = new TTaskRepository(db);
            TemplateAction = new TActionRepository(db);
            DataTemp = new DataTempRepository(db);
            TemplateFormula = new TemplateFormulaRepository(db);
            TemplateFormulaP = new TemplateFormulaPRepository(db);
            ScheduleTask = new STaskRepository(db);
            Subtask = new SubtaskRepository(db);
            ExcelTemplate = new ExcelTemplateRepository(db);
            MappingBQProperty = new MappingBQPropertyRepository(db);
            BQTemplate = new BQTemplateRepository(db);
            BQSection = new BQSectionRepository(db);
            BQItem = new BQItemRepository(db);
            BQPropertyMapping = new BQPropertyMappingRepository(db);
            ProjectBQ = new ProjectBQRepository(db);
            ProjectBQItem = new ProjectBQItemRepository(db);
            BQTaskMapping = new BQTaskMappingRepository(db);
            BQTaskVariant = new BQTaskVariantRepository(db);
            StandaloneBQTemplate = new StandaloneBQTemplateRepository(db);
            StandaloneBQSection = new StandaloneBQSectionRepository(db);
            StandaloneBQItem = new StandaloneBQItemRepository(db);
            StandaloneBQOutput = new StandaloneBQOutputRepository(db);
        }

        /// <summary>
        /// Setters are private and assigned only in the constructor, so each property keeps
        /// returning the same repository instance.
        /// </summary>
        public IProjectRepository NORVOBEXProject { get; private set; }
        public IFloorRepository Floor { get; private set; }
        public IActionRepository Action { get; private set; }
        public ITaskRepository Task { get; private set; }
        public IMaterialRepository Material { get; private set; }
        public IPropertyRepository Property { get; private set; }
        public IDataActionRepository DataAction { get; private set; }
        public IDataTaskRepository DataTask { get; private set; }
        public IDataPropertyRepository DataProperty { get; private set; }
        public IDataMaterialRepository DataMaterial { get; private set; }
        public IDataFloorRepository DataFloor { get; private set; }
        public IConstantsRepository Constants { get; private set; }
        public ITPropertyRepository TemplateProperty { get; private set; }
        public ITMaterialRepository TemplateMaterial { get; private set; }
        public ITTaskRepository TemplateTask { get; private set; }
        public ITActionRepository TemplateAction { get; private set; }
        public IDataTempRepository DataTemp { get; private set; }

        public ITemplateFormulaRepository TemplateFormula { get; private set; }
        public ITemplateFormulaPRepository TemplateFormulaP { get; private set; }
        public ISTaskRepository ScheduleTask { get; private set; }
        public ISubtaskRepository Subtask { get; private set; }
        public IExcelTemplateRepository ExcelTemplate { get; private set; }
        public IMappingBQPropertyRepository MappingBQProperty { get; private set; }
        public IBQTemplateRepository BQTemplate { get; private set; }
        public IBQSectionRepository BQSection { get; private set; }
        public IBQItemRepository BQItem { get; private set; }
        public IBQPropertyMappingRepository BQPropertyMapping { get; private set; }
        public IProjectBQRepository ProjectBQ { get; private set; }
        public IProjectBQItemRepository ProjectBQItem { get; private set; }
        public IBQTaskMappingRepository BQTaskMapping { get; private set; }
        public IBQTaskVariantRepository BQTaskVariant { get; private set; }
        public IStandaloneBQTemplateRepository StandaloneBQTemplate { get; private set; }
        public IStandaloneBQSectionRepository StandaloneBQSection { get; private set; }
        public IStandaloneBQItemRepository StandaloneBQItem { get; private set; }
        public IStandaloneBQOutputRepository StandaloneBQOutput { get; private set; }

        /// <summary>
        /// Runs SaveChanges on the shared context, writing everything tracked as added, modified or
        /// deleted. If it fails, the exception propagates and the tracked changes stay pending.
        /// </summary>
        public void save()
        {
            _db.SaveChanges();
        }
    }
}

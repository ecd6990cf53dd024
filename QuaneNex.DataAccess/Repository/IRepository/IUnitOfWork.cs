/*
 * Gathers one repository per entity set behind a single object, so callers reach every table
 * through it instead of building repositories themselves. All members except save() are read-only
 * properties. Each property returns the repository for one entity, from projects and floors
 * through template, schedule, subtask and the three BQ families. save() is the only member that is
 * not a repository, so writes staged through the repositories' Add, Remove and update calls meet
 * at this one object.
 */
using Quartz;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface IUnitOfWork
    {
        /// <summary>
        /// The property name differs from its interface name, and that repository spells Update
        /// with a capital letter, unlike most others here.
        /// </summary>
        IProjectRepository NORVOBEXProject { get; }
        IFloorRepository Floor { get; }
        IActionRepository Action { get; }
        /// <summary>
        /// Returns the repository for ActionTask rows, not for ScheduleTask or Subtask, which have
        /// their own properties below.
        /// </summary>
        ITaskRepository Task { get; }
        IMaterialRepository Material { get; }
        IPropertyRepository Property { get; }
        IDataActionRepository DataAction { get; }
        IDataPropertyRepository DataProperty { get; }
        IDataTaskRepository DataTask { get; }
        IDataMaterialRepository DataMaterial { get; }
        IDataFloorRepository DataFloor { get; }
        IConstantsRepository Constants { get; }
        ITMaterialRepository TemplateMaterial { get; }
        ITPropertyRepository TemplateProperty { get; }
        ITTaskRepository TemplateTask { get; }
        ITActionRepository TemplateAction { get; }
        IDataTempRepository DataTemp { get; }
        ITemplateFormulaRepository TemplateFormula { get; }
        ITemplateFormulaPRepository TemplateFormulaP { get; }
        ISTaskRepository ScheduleTask { get; }
        ISubtaskRepository Subtask { get; }
        IExcelTemplateRepository ExcelTemplate { get; }
        IMappingBQPropertyRepository MappingBQProperty { get; }
        
        // BQ Template System Repositories
        IBQTemplateRepository BQTemplate { get; }
        IBQSectionRepository BQSection { get; }
        IBQItemRepository BQItem { get; }
        IBQPropertyMappingRepository BQPropertyMapping { get; }
        IBQTaskMappingRepository BQTaskMapping { get; }
        
        // Project BQ System Repositories
        IProjectBQRepository ProjectBQ { get; }
        IProjectBQItemRepository ProjectBQItem { get; }
        IBQTaskVariantRepository BQTaskVariant { get; }
        
        // Standalone BQ Template System Repositories
        IStandaloneBQTemplateRepository StandaloneBQTemplate { get; }
        IStandaloneBQSectionRepository StandaloneBQSection { get; }
        IStandaloneBQItemRepository StandaloneBQItem { get; }
        IStandaloneBQOutputRepository StandaloneBQOutput { get; }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so callers get no count of written rows and no
        /// async form, unlike the repositories' async reads.
        /// </summary>
        void save();
    }
}

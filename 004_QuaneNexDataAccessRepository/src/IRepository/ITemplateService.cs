using Microsoft.AspNetCore.Http;
using QuaneNex.Models;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITemplateService
    {
        Task<(bool IsValid, string ErrorMessage)> ValidateTemplate(IFormFile file);
        Task<ExcelTemplate> SaveTemplate(IFormFile file, string userId);
    }
}

/*
 * Declares the upload contract for spreadsheet templates: check an uploaded file, and store it for
 * a user.
 */
using QuaneNex.Models;
using Microsoft.AspNetCore.Http;
using System.Threading.Tasks;

namespace QuaneNex.DataAccess.Repository.IRepository
{
    public interface ITemplateService
    {
        /// <summary>
        /// Returns a validity flag with a message, so callers can show why a file was rejected.
        /// </summary>
        Task<(bool IsValid, string ErrorMessage)> ValidateTemplate(IFormFile file);
        Task<ExcelTemplate> SaveTemplate(IFormFile file, string userId);
    }
}

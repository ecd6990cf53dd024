/*
 * Quartz job that posts a data-input deadline reminder for one floor of a project to the
 * DataReminderEmail account endpoint. It takes the unit of work and the ids from the merged job
 * data map, finds the floor name and the floor's "Data Input" action, counts the days to that
 * action's due date, and sends subject, body and ids in the query string of a bodiless POST. A
 * non-success status throws out of Execute.
 */
using System;
using Microsoft.Extensions.Options;
using Quartz;
using Microsoft.AspNetCore.Identity.UI.Services;
using QuaneNex.DataAccess.Repository.IRepository;
using System.Net.Mail;
using System.Net.Http;
using System.Linq;
using System.Threading.Tasks;
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using QuaneNex.Models;

namespace QuaneNex.DataAccess.Repository
{
    public class SendReminderEmail : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            Task CompletedTask = Task.CompletedTask;
            var data = context.MergedJobDataMap;
            IUnitOfWork _unitOfWork = (IUnitOfWork)data["UnitOfWork"];
            string projectId = (string)data["ProjectId"];
            string floorId = (string)data["FloorId"];
            // Where returns a materialised list, so the id match below runs in memory; the project
            // must have a floor with floorId, or floor is null when its name is read.
            var floors = _unitOfWork.Floor.Where(x => x.ProjectId == projectId);
            var floor = floors.Where(x => x.FloorId == floorId).FirstOrDefault();
            string floorName = floor.FloorName;

            HttpClient _httpClient;
            _httpClient = new HttpClient();
            //define variables used in URL query 
            string dataReminderUri = "/api/Account/DataReminderEmail";
            string queryString = "";
            string BaseURL = Constants.BaseURL;
            string apiUrl = $"{BaseURL}{dataReminderUri}";
            string fullUrl;
            string email = Constants.NORVOBEXEmail;

            var action = _unitOfWork.Action.Get(x => x.ProjectId == projectId && x.FloorId == floorId && x.ActionTitle == "Data Input");
            var cnstrDue = action.ActionDueDate;
            // ActionDueDate must be a yyyy-MM-dd string; ParseExact throws FormatException
            // otherwise.
            DateTime cnstr_due = DateTime.ParseExact(cnstrDue, "yyyy-MM-dd", null);
            // Both dates are at midnight, so the difference is a whole number of days: a due date
            // three days ahead gives 3, today gives 0, and a past date gives a negative count.
            var today = DateTime.Now.Date;

            // Calculate the number of days
            int daysLeft = (cnstr_due - today).Days;
            string direct_report;
            direct_report = $"NORVOBEX Reminder: [{floorName}] data form filling";
            var direct_body_message = $"Site Team,<br>" +
                                   $"There are {daysLeft} days to go until the due date ({action.ActionDueDate}) for returning the quantity survey.<br>" +
                                   $"Please confirm thatyou are making progress by replying 'yes'! " +
                                   $"If no response is received, we will assume the data is ready and proceed to schedule generation.<br>" +
                                   $"NORVOBEX management System<br>";

            queryString = $"ProjectId={projectId}&FloorId={floorId}&FromEmail={email}&Subject={direct_report}&Body={direct_body_message}";
            fullUrl = $"{apiUrl}?{queryString}";

            // Blocks the job thread until the endpoint answers.
            var response = _httpClient.PostAsync(fullUrl, null).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();

            return CompletedTask;
        }
    }
}

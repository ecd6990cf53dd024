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
using MailKit.Net.Smtp;
using MimeKit;
using MimeKit.Text;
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
        private readonly IUnitOfWork _unitOfWork;
        public SendReminderEmail(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public Task Execute(IJobExecutionContext context)
        {
            var data = context.MergedJobDataMap;
            // The job uses the unit of work stored in the merged job data map, not the injected
            // _unitOfWork field. Only SendEmail and Refresh_Calculations read that field.
            IUnitOfWork unitOfWork = (IUnitOfWork)data["UnitOfWork"];
            // The merged map holds job and trigger data, with trigger entries overriding job
            // entries. ProjectId and FloorId must be stored as strings of digits: a value of
            // another type fails the cast, and non-numeric text makes int.Parse throw
            // FormatException.
            int projectId = int.Parse((string)data["ProjectId"]);
            int floorId = int.Parse((string)data["FloorId"]);
            // Where returns a materialised list, so the id match below runs in memory; the project
            // must have a floor with floorId, or floor is null when its name is read.
            var floors = unitOfWork.Floor.Where(x => x.NORVOBEXProjectId == projectId);
            var floor = floors.Where(x => x.FloorId == floorId).FirstOrDefault();
            // The floor name is read before the HTTP client is created, so a missing floor fails
            // before any request is built.
            string floorName = floor.FloorName;

            using HttpClient httpClient = new HttpClient();
            //define variables used in URL query 
            string dataReminderUri = "/api/Account/DataReminderEmail";
            // The endpoint is a relative path appended to Constants.BaseURL, so BaseURL must have
            // no trailing slash or the URL gets a double slash.
            string apiUrl = $"{Constants.BaseURL}{dataReminderUri}";
            string email = Constants.NORVOBEXEmail;

            // The action is matched on project, floor and the exact name "Data Input", so a
            // differently cased or spaced name will not match.
            var action = unitOfWork.Action.Get(x => x.Floor.NORVOBEXProjectId == projectId && x.FloorId == floorId && x.Name == "Data Input");
            // ActionDueDate must be a yyyy-MM-dd string; ParseExact throws FormatException
            // otherwise.
            DateTime dueDate = DateTime.ParseExact(action.ActionDueDate, "yyyy-MM-dd", null);
            // Both dates are at midnight, so the difference is a whole number of days: a due date
            // three days ahead gives 3, today gives 0, and a past date gives a negative count.
            var today = DateTime.Now.Date;

            // Calculate the number of days
            int daysLeft = (dueDate - today).Days;
            // The floor name goes in square brackets in the subject, for example "[Level 2]", so
            // each floor's reminder can be told apart.
            string subject = $"NORVOBEX Reminder: [{floorName}] data form filling";
            // The body is HTML with <br> line breaks and uses daysLeft as computed above. On the
            // due day it therefore reads "0 days", and after the due date the number is negative.
            var body = $"Site Team,<br>" +
                                   $"There are {daysLeft} days to go until the due date ({action.ActionDueDate}) for returning the quantity survey.<br>" +
                                   $"Please confirm thatyou are making progress by replying 'yes'! " +
                                   $"If no response is received, we will assume the data is ready and proceed to schedule generation.<br>" +
                                   $"NORVOBEX management System<br>";

            // Every text value is escaped with Uri.EscapeDataString, so the body's spaces, quotes,
            // '&' and HTML tags cannot split or end the query string. The ids are plain integers
            // and need no escaping.
            string queryString = $"ProjectId={projectId}&FloorId={floorId}&FromEmail={Uri.EscapeDataString(email)}&Subject={Uri.EscapeDataString(subject)}&Body={Uri.EscapeDataString(body)}";
            string fullUrl = $"{apiUrl}?{queryString}";

            // Blocks the job thread until the endpoint answers.
            using var response = httpClient.PostAsync(fullUrl, null).GetAwaiter().GetResult();
            // The using declaration disposes the response even when this line throws
            // HttpRequestException for a non-2xx status. The throw leaves Execute before it
            // returns, so Quartz sees a failed run.
            response.EnsureSuccessStatusCode();

            // All the work has already run synchronously, so an already-completed task is
            // returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// This method sends one SMTP email for each end-date schedule entry that is not complete
        /// and is due within five days or already overdue. It builds each message body from the
        /// entry together with its action, floor and project names.
        /// </summary>
        private void SendEmail()
        {
            // diffDays comes from TimeSpan.Days, which truncates toward zero. An end time 1 day 20
            // hours ahead gives 1, one 10 hours past gives 0, and one 30 hours past gives -1.
            int diffDays = 0;
            // Only schedule entries flagged as end dates are considered. Start-date entries never
            // trigger a reminder.
            IEnumerable<ScheduleTask> tasks = _unitOfWork.ScheduleTask.Where(u => u.IsEndDate == true);
            if (tasks != null)
            {
                foreach (var item in tasks)
                {
                    // Entries with no end date and entries already at 100 percent completion are
                    // skipped.
                    if (item.EDate != null && item.Completion < 100)
                    {
                        try
                        {
                            // The end date is compared with the current local time, not midnight,
                            // so the result depends on the time of day the method runs.
                            diffDays = (item.EDate - DateTime.Now).Value.Days;
                            // Any value below 5 passes, including every overdue count. Far-past
                            // deadlines are therefore still mailed on each run.
                            if (diffDays < 5)
                            {
                                var email = new MimeMessage();
                                email.From.Add(new MailboxAddress("Project Reminder", "reminder@mail.example"));
                                email.To.Add(new MailboxAddress("Manager", "manager@mail.example"));
                                email.Subject = ("Deadline near for " + item.Name);
                                // The branches split diffDays as follows: 2 to 4 gives "due in N
                                // days", -2 and below gives "overdue by N days", 0 or 1 gives "due
                                // in N day", and only -1 reaches the final "overdue by 1 day"
                                // branch.
                                if (diffDays > 1)
                                {

                                    email.Body = new TextPart(TextFormat.Html)
                                    {
                                        Text = "<p>" + "Deadline due in <strong>" + diffDays + " days</strong>" + "<br><br>"
                    + "<br>" + "Deadline for " + item.Name + " is <strong>" + item.EDate + "</strong>"
                    + "<br>" + "Action: " + _unitOfWork.Action.Get(u => u.ActionId == item.ActionId).Name
                    + "<br>" + "Floor: " + _unitOfWork.Floor.Get(u => u.FloorId == item.FloorId).Name
                    + "<br>" + "<strong>" + "Project: "
                    +_unitOfWork.NORVOBEXProject.Get(u => u.Id == item.NORVOBEXProjectId).Name
                    + "</strong>" + "</p>"
                                 };

                                }
                                else if (diffDays < -1)
                                {
                                    // Here diffDays is -2 or less and is negated for display, so
                                    // -3 prints "overdue by 3 days".
                                    email.Body = new TextPart(TextFormat.Html)
                                    {
                                        Text = "<p>" + "Deadline overdue by <strong>" + (diffDays * -1) + " days</strong>" + "<br><br>"
                    + "<br>" + "Deadline for " + item.Name + " was <strong>" + item.EDate + "</strong>"
                    + "<br>" + "Action: " + _unitOfWork.Action.Get(u => u.ActionId == item.ActionId).Name
                    + "<br>" + "Floor: " + _unitOfWork.Floor.Get(u => u.FloorId == item.FloorId).Name
                    + "<br>" + "<strong>" + "Project: "
                    + _unitOfWork.NORVOBEXProject.Get(u => u.Id == item.NORVOBEXProjectId).Name
                    + "</strong>" + "</p>"
                                    };
                                }
                                else if (diffDays > -1 && diffDays < 2)
                                {
                                    // This branch covers exactly 0 and 1, so a deadline less than
                                    // a day away prints "0 day".
                                    email.Body = new TextPart(TextFormat.Html)
                                    {
                                        Text = "<p>" + "Deadline due in <strong>" + diffDays + " day</strong>" + "<br><br>"
                    + "<br>" + "Deadline for " + item.Name + " was <strong>" + item.EDate + "</strong>"
                    + "<br>" + "Action: " + _unitOfWork.Action.Get(u => u.ActionId == item.ActionId).Name
                    + "<br>" + "Floor: " + _unitOfWork.Floor.Get(u => u.FloorId == item.FloorId).Name
                    + "<br>" + "<strong>" + "Project: "
                    + _unitOfWork.NORVOBEXProject.Get(u => u.Id == item.NORVOBEXProjectId).Name
                    + "</strong>" + "</p>"
                                    };

                                }
                                else
                                {
                                    // The only value left for this branch is -1, which prints
                                    // "overdue by 1 day".
                                    email.Body = new TextPart(TextFormat.Html)
                                    {
                                        Text = "<p>" + "Deadline overdue by <strong>" + (diffDays * -1) + " day</strong>" + "<br><br>"
                    + "<br>" + "Deadline for " + item.Name + " was <strong>" + item.EDate + "</strong>"
                    + "<br>" + "Action: " + _unitOfWork.Action.Get(u => u.ActionId == item.ActionId).Name
                    + "<br>" + "Floor: " + _unitOfWork.Floor.Get(u => u.FloorId == item.FloorId).Name
                    + "<br>" + "<strong>" + "Project: "
                    + _unitOfWork.NORVOBEXProject.Get(u => u.Id == item.NORVOBEXProjectId).Name
                    + "</strong>" + "</p>"
                                    };
                                }



                                // The inner catch swallows a failed send for this entry only. The
                                // outer catch does the same for errors while building the message,
                                // such as a lookup whose Name cannot be read. In both cases the
                                // loop continues with the next entry.
                                try
                                {
                                    using (var smtp = new SmtpClient())
                                    {
                                        // The third argument to MailKit's Connect turns on SSL
                                        // from the start, which matches port 465.
                                        smtp.Connect("mail.example", 465, true);
                                        smtp.Authenticate("reminder@mail.example", Constants.SmtpPassword);
                                        smtp.Send(email);
                                        smtp.Disconnect(true);
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                        catch (Exception) { }
                    }

                }
            }



        }
        /// <summary>
        /// This method rolls material cost up four levels and then resynchronises schedule entries
        /// with their tasks. The levels run from materials to tasks, tasks to actions, actions to
        /// floors, and floors to projects.
        /// </summary>
        private void Refresh_Calculations()
        {
            IEnumerable<ActionTask> TaskList = _unitOfWork.Task.GetAll();
            if (TaskList != null)
            { 
                foreach (var item in TaskList)
                {
                    // Each total is reset to zero before summing, so repeated runs recompute
                    // totals rather than accumulate them.
                    item.Material_Cost = 0;

                    IEnumerable<Material> materialList = _unitOfWork.Material.GetAll();
                    if (materialList != null)
                    {
                        foreach (var item2 in materialList)
                        {
                            if (item.TaskId == item2.TaskId)
                            {
                                // A task's material cost is the sum of Unit_Cost × Qty over its
                                // materials. For example, materials of 2 × 10 and 3 × 5 give 35.
                                item.Material_Cost = item.Material_Cost + (item2.Unit_Cost * item2.Qty);
                            }

                        }
                    }

                    // Each task is saved at once, so the action pass below reads the updated
                    // Material_Cost values.
                    _unitOfWork.Task.update(item);
                    _unitOfWork.save();

                }
            }
            

            // Action totals sum the task totals saved above. Running this pass before the task
            // pass would sum stale values.
            IEnumerable<FloorAction> ActionList = _unitOfWork.Action.GetAll();
            if (ActionList != null)
            {
                foreach (var item in ActionList)
                {
                    item.A_Material_Cost = 0;
                    var TaskList1 = _unitOfWork.Task.GetAll();
                    if (TaskList1 != null)
                    {
                        foreach (var item2 in TaskList1)
                        {
                            if (item2.ActionId == item.ActionId)
                            {
                                item.A_Material_Cost = item.A_Material_Cost + item2.Material_Cost;

                            }
                        }
                    }

                    _unitOfWork.Action.update(item);
                    _unitOfWork.save();
                }
            }
            

            // Floor totals sum the action totals from the previous pass, matched on FloorId.
            IEnumerable<Floor> FloorList = _unitOfWork.Floor.GetAll();
            if (FloorList != null)
            {
                foreach (var item in FloorList)
                {
                    item.F_Material_Cost = 0;
                    var ActionList1 = _unitOfWork.Action.GetAll();
                    if (ActionList1 != null)
                    {
                        foreach (var item2 in ActionList1)
                        {
                            if (item2.FloorId == item.FloorId)
                            {
                                item.F_Material_Cost = item.F_Material_Cost + item2.A_Material_Cost;

                            }
                        }
                    }

                    _unitOfWork.Floor.update(item);
                    _unitOfWork.save();
                }
            }
           

            // Project totals sum the floor totals, matched on the floor's NORVOBEXProjectId
            // against the project Id.
            IEnumerable<NORVOBEXProject> ProjectList = _unitOfWork.NORVOBEXProject.GetAll();
            if (ProjectList != null)
            {
                foreach (var item in ProjectList)
                {
                    item.P_Material_Cost = 0;
                    var FloorList1 = _unitOfWork.Floor.GetAll();
                    if (FloorList1 != null)
                    {
                        foreach (var item2 in FloorList1)
                        {
                            if (item2.NORVOBEXProjectId == item.Id)
                            {
                                item.P_Material_Cost = item.P_Material_Cost + item2.F_Material_Cost;

                            }
                        }
                    }
                    _unitOfWork.NORVOBEXProject.Update(item);
                    _unitOfWork.save();
                }
            }
            

            // End-date entries are rebuilt from their task. Entries whose task is no longer found
            // are left unchanged.
            IEnumerable<ScheduleTask> ScheduleTaskList = _unitOfWork.ScheduleTask.Where(u => u.IsEndDate == true);
            if (ScheduleTaskList != null)
            {
                foreach (var etask in ScheduleTaskList)
                {
                    var currentTask = _unitOfWork.Task.Get(u => u.TaskId == etask.TaskId);
                    if (currentTask != null)
                    {

                        // Completion is copied first, so the check below uses the task's current
                        // progress.
                        etask.Completion = currentTask.Completion;
                        var time = new TimeOnly(9, 0, 0);
                        // The end entry falls on the task's start day plus Duration days; for
                        // example, start day D with Duration 3 gives day D+3. SDate must have a
                        // value, because .Value on an empty nullable throws.
                        var endDay = currentTask.SDate.Value.AddDays((int)currentTask.Duration);
                        var time2 = new TimeOnly(17, 0, 0);

                        // Each entry spans a 09:00 to 17:00 working window on its day.
                        etask.SDate = endDay.ToDateTime(time);
                        etask.EDate = endDay.ToDateTime(time2);
                        etask.Name = currentTask.Name;
                        // A task at 100 percent has its schedule entry deleted rather than
                        // updated, so SendEmail never sees completed work.
                        if (etask.Completion == 100)
                        {
                            _unitOfWork.ScheduleTask.Remove(etask);
                            _unitOfWork.save();
                        }
                        else
                        {
                            _unitOfWork.ScheduleTask.update(etask);
                            _unitOfWork.save();
                        }



                    }
                }
            }
            

            // Start-date entries are treated the same way but placed on the task's own start day.
            IEnumerable<ScheduleTask> ScheduleTaskList2 = _unitOfWork.ScheduleTask.Where(u => u.IsEndDate == false);
            if (ScheduleTaskList2 != null)
            {
                foreach (var stask in ScheduleTaskList2)
                {
                    var currentTask = _unitOfWork.Task.Get(u => u.TaskId == stask.TaskId);
                    if (currentTask != null)
                    {

                        stask.Completion = currentTask.Completion;
                        var time = new TimeOnly(9, 0, 0);
                        var time2 = new TimeOnly(17, 0, 0);

                        // Both times use the start day, so a start entry always covers 09:00 to
                        // 17:00 on that day, whatever the duration.
                        stask.SDate = currentTask.SDate.Value.ToDateTime(time);
                        stask.EDate = currentTask.SDate.Value.ToDateTime(time2);
                        stask.Name = currentTask.Name;
                        if (stask.Completion == 100)
                        {
                            _unitOfWork.ScheduleTask.Remove(stask);
                            _unitOfWork.save();
                        }
                        else
                        {
                            _unitOfWork.ScheduleTask.update(stask);
                            _unitOfWork.save();
                        }
                    }
                }
            }

        }
    }
}

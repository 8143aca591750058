using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Quartz;
using Quartz.Impl;

namespace ERP.Message.Controls.MyWorkPlan
{
    public class PlanTaskTime : IJob
    {
        private MyWorkPlanControl myWorkPlan;

        public virtual Task Execute(IJobExecutionContext context)
        {
            // Any failure is handed to Quartz as a job error.
            try
            {
                JobDataMap jobDataMap = context.JobDetail.JobDataMap;
                // The cast fails if the job data lacks a MyWorkPlanControl under "myWorkPlan"; the
                // resulting exception is passed on below.
                myWorkPlan = (MyWorkPlanControl)jobDataMap.Get("myWorkPlan");
                myWorkPlan.SchedulerJob();
            }
            catch (Exception err)
            {
                throw new JobExecutionException(err);
            }
            return Task.CompletedTask;
        }
    }
}

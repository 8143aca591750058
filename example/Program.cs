// Example host: does the host program's part for MyWorkPlanControl. Start: mono Example.exe FACADE_URL
using System;
using System.Windows.Forms;
using ERP.Message.Controls.MyWorkPlan;
using Romens.Common;
using Romens.RCP.NET;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            PublicString.UserGuid = Guid.NewGuid().ToString();
            Form form = new Form { Text = "我的工作计划", Width = 680, Height = 520 };
            // args[0] is the service address; starting without an argument throws
            // IndexOutOfRangeException before any window appears.
            MyWorkPlanControl control = new MyWorkPlanControl { Dock = DockStyle.Fill, FacadeURL = args[0], LinkType = emLinkType.HTTP };
            form.Controls.Add(control);
            // Shown is raised once, the first time the form is displayed, so frmLoad runs once,
            // with the form already on screen.
            form.Shown += delegate { control.frmLoad(); };
            Application.Run(form);
        }
    }
}

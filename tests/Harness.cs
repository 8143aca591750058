using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ERP.Message.Controls.MyWorkPlan;
using Romens.Common;
using Romens.RCP.NET;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyWorkPlan.Tests
{
    /// <summary>
    /// Starts the server stand-in on a free loopback port and shows a MyWorkPlanControl against it in a Form,
    /// as a host does; Dispose closes both.
    /// </summary>
    sealed class Harness : IDisposable
    {
        public readonly string Url;
        public Form Form;
        public MyWorkPlanControl Control;
        private readonly Process server;

        public Harness(int seconds = 0)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("mono", "Server.exe " + Url + " " + seconds + " 张三 李四")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            server.StandardOutput.ReadLine();
            PublicString.UserGuid = Guid.NewGuid().ToString();
            Form = new Form { Width = 700, Height = 520 };
            Control = new MyWorkPlanControl { Dock = DockStyle.Fill, FacadeURL = Url, LinkType = emLinkType.HTTP };
            Form.Controls.Add(Control);
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
            StopServer();
        }

        public void StopServer()
        {
            if (!server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        /// <summary>Calls the service as another client would.</summary>
        public object Call(string method, object param)
        {
            NetAccesser accesser = new NetAccesser(Url, emLinkType.HTTP);
            object result = accesser.DoPostBack("MyWorkTable_WorkPlan", PublicString.UserGuid, method, param);
            if (accesser.HasError)
            {
                throw accesser.Error;
            }
            return result;
        }

        public void AddPlan(string code, DateTime day, bool executed = false)
        {
            Hashtable ht = new Hashtable
            {
                { "FTYPE", 0 }, { "CODE", code }, { "NAME", code + " name" }, { "PLANINFO", code + " info" },
                { "STARTDATE", day.Date.AddHours(9) }, { "ENDDATE", day.Date.AddHours(10) },
                { "EXECOBJECT", "张三" }, { "NOTES", code + " notes" }
            };
            Call("SaveWorkPlan", ht);
            if (executed)
            {
                Call("ExecPlan", Plans().First(row => (string)row["计划编号"] == code)["GUID"]);
            }
        }

        /// <summary>Every plan on the server.</summary>
        public DataRow[] Plans()
        {
            Hashtable ht = new Hashtable { { "STATUS", 0 }, { "STARTDATE", new DateTime(2000, 1, 1).ToString() }, { "ENDDATE", new DateTime(2100, 1, 1).ToString() } };
            return ((DataSet)Call("DsGetMyWorkTask", ht)).Tables["MyWorkTask"].Select();
        }

        public T Find<T>(string name) where T : System.Windows.Forms.Control
        {
            return (T)Control.Controls.Find(name, true)[0];
        }

        public DataGridView Grid
        {
            get { return Find<Romens.Common.Win.Controls.BrowerGrid>("browerGridMain").DataGrid; }
        }

        /// <summary>The 计划编号 of each listed row, in order.</summary>
        public string[] Codes()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["计划编号"].Value).ToArray();
        }

        public void Click(string button, params Action<Form>[] answers)
        {
            Answer(() => Find<Button>(button).PerformClick(), answers);
        }

        /// <summary>
        /// Runs action, answering the modal forms that it opens (the dialog, message boxes) in order, one step
        /// each, as a user would. A form that no step expects fails the test and is closed.
        /// </summary>
        public static void Answer(Action action, params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Exception failure = null;
            bool pending = false;
            Timer timer = new Timer { Interval = 50 };
            // Mono does not tick a timer again while its handler runs, so each step is posted to the form and
            // runs after the tick, free to open a further modal form that the next tick answers.
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (top == null || pending)
                {
                    return;
                }
                if (failure != null || queue.Count == 0)
                {
                    failure = failure ?? new InvalidOperationException("unexpected form: " + top.Text + " " + MessageText(top));
                    top.DialogResult = DialogResult.Cancel;
                    return;
                }
                Action<Form> step = queue.Dequeue();
                pending = true;
                top.BeginInvoke((Action)delegate
                {
                    pending = false;
                    try
                    {
                        step(top);
                    }
                    catch (Exception err)
                    {
                        failure = failure ?? err;
                        top.DialogResult = DialogResult.Cancel;
                    }
                });
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                throw failure;
            }
            Assert.Empty(queue);
        }

        /// <summary>A step that checks a message box's text and presses its button.</summary>
        public static Action<Form> Message(string expected, DialogResult press = DialogResult.OK)
        {
            return box =>
            {
                Assert.Equal(expected, MessageText(box));
                box.DialogResult = press;
            };
        }

        /// <summary>The text of a Mono message box; null for any other form.</summary>
        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(form);
        }
    }
}
